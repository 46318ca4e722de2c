#!/usr/bin/env bash
# Installs and starts what is needed, then builds the program, the stand-ins and the tests and
# runs the tests (against the almero_test database).
set -euo pipefail
cd "$(dirname "$0")/.."
source scripts/setup.sh
dotnet test tests/ALTENEX.Tests
