#!/usr/bin/env bash
# Installs and starts what is needed, builds the program and starts it (login admin / admin).
set -euo pipefail
cd "$(dirname "$0")/.."
source scripts/setup.sh
dotnet build src/ALTENEX.csproj
exec mono src/bin/Debug/net48/ALTENEX.exe
