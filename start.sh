#!/usr/bin/env bash
# Starts the program with the stand-ins it needs: the tax server on 127.0.0.1:8081 (data in
# stubs/TaxServer/data) and a sample TTMS.mdb to choose (made from stubs/JetOleDb/TTMS.sql when
# missing). Under xvfb-run where there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/ZenneNix/ZenneNix.csproj -nologo -v q
dotnet build stubs/TaxServer/TaxServer.csproj -nologo -v q
[ -f TTMS.mdb ] || sqlite3 TTMS.mdb < stubs/JetOleDb/TTMS.sql
mono stubs/TaxServer/bin/Debug/net48/TaxServer.exe http://127.0.0.1:8081/ stubs/TaxServer/data &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then mono src/ZenneNix/bin/Debug/net48/ZenneNix.exe
else xvfb-run -a mono src/ZenneNix/bin/Debug/net48/ZenneNix.exe; fi
