#!/usr/bin/env bash
# The project's test command: builds the solution, starts the private MariaDB server, runs the
# tests against it and stops the server again, whatever the outcome.
set -euo pipefail
cd "$(dirname "$0")/.."
export DORVOTRO_DB_PORT="${DORVOTRO_DB_PORT:-33071}"
export DORVOTRO_DB_HOST=127.0.0.1
scripts/mariadb.sh stop > /dev/null 2>&1 || true
trap 'scripts/mariadb.sh stop' EXIT
scripts/mariadb.sh start
dotnet build Dorvotro.sln
dotnet test Dorvotro.sln --no-build
