#!/usr/bin/env bash
# Starts the SQL Server stand-in with the schema and the tests' data, runs the tests, stops it.
set -eu
cd "$(dirname "$0")"
python3 stubs/sqlserver.py db/schema.sql tests/datasets.sql &
db=$!
trap 'kill $db' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; do kill -0 $db; sleep 0.2; done
dotnet test tests
