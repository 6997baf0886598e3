#!/usr/bin/env bash
# Starts the database (see setup.sh), builds the program and runs it, under xvfb-run when no
# display is set.
set -euo pipefail
cd "$(dirname "$0")"
./setup.sh
dotnet build src/ELDEREN.csproj
if [ -n "${DISPLAY:-}" ]; then
  mono src/bin/Debug/net48/ELDEREN.exe
else
  xvfb-run -a mono src/bin/Debug/net48/ELDEREN.exe
fi
