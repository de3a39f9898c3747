#!/usr/bin/env bash
# Starts the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433 with the data folder
# ~/.miraTor-data (log: ~/.miraTor-data/server.log) when nothing listens there yet, and creates
# the database miraTor when it does not exist, the way lorveNo's 创建数据库 button does:
# CREATE DATABASE, then osql -d miraTor -i Config/DB/dbInstallScript.sql. Login: sa / miraTor@2026.
set -e
cd "$(dirname "$0")"
data="$HOME/.miraTor-data"
listening() { (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; }
if ! listening; then
  mkdir -p "$data"
  nohup dotnet stubs/SqlServer/out/SqlServer.dll --port 1433 --data "$data" >> "$data/server.log" 2>&1 &
  for i in $(seq 1 150); do listening && break; sleep 0.2; done
  listening || { echo "the SQL Server stand-in did not start, see $data/server.log" >&2; exit 1; }
fi
osql() { mono bin/osql.exe -S 127.0.0.1,1433 -U sa -P miraTor@2026 "$@"; }
tmp=$(mktemp -d)
trap 'rm -rf "$tmp"' EXIT
: > "$tmp/empty.sql"
if ! osql -d miraTor -i "$tmp/empty.sql" > /dev/null; then
  echo "CREATE DATABASE [miraTor]" > "$tmp/create.sql"
  osql -i "$tmp/create.sql"
  osql -d miraTor -i bin/Config/DB/dbInstallScript.sql
  echo "database miraTor created"
fi
