#!/usr/bin/env bash
# Installs what is missing, sets up the database, starts the site, builds and runs the tests, and
# stops the site again.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
bash scripts/site.sh start
trap 'bash scripts/site.sh stop' EXIT
dotnet test tests/tests.csproj
