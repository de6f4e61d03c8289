#!/bin/bash
# Builds and starts the site (start.sh), runs the tests against it, and stops what it started.
set -e
cd "$(dirname "$0")"
firebird_was_running=$(pidof fbguard || true)
trap 'kill $(cat run/fastcgi.pid) 2>/dev/null; nginx -p "$PWD" -c nginx.conf -s stop 2>/dev/null; [ -n "$firebird_was_running" ] || /etc/init.d/firebird3.0 stop' EXIT
./start.sh
dotnet test tests
