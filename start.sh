#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8080/Theme.aspx until stopped:
# nginx hands every request over FastCGI to fastcgi-mono-server4 on 127.0.0.1:9000.
set -e
cd "$(dirname "$0")"
xbuild /nologo /verbosity:quiet src/JQueryTest/JQueryTest.csproj
fastcgi-mono-server4 /applications=/:"$PWD/src/JQueryTest" /socket=tcp:127.0.0.1:9000 &
mono=$!
nginx -p "$PWD/" -c nginx.conf &
nginx=$!
trap 'kill $mono $nginx' EXIT
wait
