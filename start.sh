#!/bin/bash
# Builds the site and serves src/ with fastcgi-mono-server4 behind nginx on 127.0.0.1:8080, over
# the InterBase stand-in. The servers run on in the background; their pids are in run/.
set -e
cd "$(dirname "$0")"
which mcs fastcgi-mono-server4 nginx >/dev/null ||
    { apt-get update -qq; DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel mono-fastcgi-server4 nginx-light; }
dotnet build src
stubs/interbase/start.sh
mkdir -p run
nohup fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > run/fastcgi.log 2>&1 &
echo $! > run/fastcgi.pid
nginx -p "$PWD" -c nginx.conf
page=http://127.0.0.1:8080/Master/WebForm1.aspx
# The first request compiles the page; until fastcgi-mono-server4 listens, nginx answers 502.
for try in $(seq 120); do
    curl -s -o /dev/null -w '%{http_code}' "$page" | grep -Eqv '^(000|502)$' && break
    sleep 1
done
echo "The master page: $page"
