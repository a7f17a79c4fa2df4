#!/usr/bin/env bash
# Builds the service and serves it on http://127.0.0.1:8080/Service1.svc until Ctrl-C:
# the SQL Server stand-in with db/schema.sql and the .sql files given, Mono's FastCGI server and nginx.
set -eu
cd "$(dirname "$0")"
dotnet build src
python3 stubs/sqlserver.py db/schema.sql "$@" &
pids=$!
trap 'kill $pids 2>/dev/null' EXIT
trap exit INT TERM
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
pids="$pids $!"
nginx -c "$PWD/nginx.conf" -p "$PWD" &
pids="$pids $!"
echo "Service1 on http://127.0.0.1:8080/Service1.svc (WSDL at ?wsdl); Ctrl-C stops it"
wait
