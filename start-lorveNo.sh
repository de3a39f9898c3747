#!/usr/bin/env bash
# Starts lorveNo, the database-connection tool: the SQL Server stand-in (start-db.sh), the
# printer (start-printer.sh, for miraTor.exe, which lorveNo starts after saving), then
# lorveNo.exe under Mono with bin/ as working directory. Needs an X display (DISPLAY).
set -e
cd "$(dirname "$0")"
./start-db.sh
./start-printer.sh
export FONTCONFIG_FILE="$PWD/fonts.conf"
cd bin && MONO_IOMAP=all exec mono lorveNo.exe "$@"
