#!/usr/bin/env bash
# Starts the site (which installs what is missing and sets up the database), builds and runs the
# tests, and stops the site again.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/site.sh start
trap 'bash scripts/site.sh stop' EXIT
dotnet test tests/tests.csproj
