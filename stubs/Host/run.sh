#!/usr/bin/env bash
# Starts the program as a user does: builds it, starts the demo database unless it runs (stubs/db/start.sh,
# database erp) and runs the host (stand-in for the ERP main program) under Mono. Arguments:
# the page to open (default CN2405A). Needs a DISPLAY (e.g. Xvfb :99 & export DISPLAY=:99).
set -euo pipefail
cd "$(dirname "$0")/../.."
dotnet build Selneza.sln -nologo -v q
psql -h 127.0.0.1 -p 55432 -U postgres -d erp -Atc "SELECT 1" >/dev/null 2>&1 || bash stubs/db/start.sh
export MONO_IOMAP=all
exec mono stubs/Host/bin/Debug/Host.exe "$@"
