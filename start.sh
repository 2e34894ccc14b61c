#!/bin/bash
# Builds the site and serves it on http://127.0.0.1:${PORT:-8080}/ through nginx and Mono's FastCGI server.
set -e
cd "$(dirname "$0")"
dotnet build src
(cd src && npm ci)
run=$(mktemp -d)
sed "s/PORT/${PORT:-8080}/" nginx.conf > $run/nginx.conf
trap 'kill 0' EXIT
fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 &
nginx -p $run -c nginx.conf -g 'daemon off;'
