#!/usr/bin/env bash
# Starts miraTor: the SQL Server stand-in (start-db.sh) and the printer (start-printer.sh) when
# they are not running, then miraTor.exe under Mono with bin/ as working directory (the code
# writes paths with backslashes: MONO_IOMAP=all). Needs an X display (DISPLAY).
# Log in as admin / admin.
set -e
cd "$(dirname "$0")"
./start-db.sh
./start-printer.sh
export FONTCONFIG_FILE="$PWD/fonts.conf"
cd bin && MONO_IOMAP=all exec mono miraTor.exe "$@"
