#!/usr/bin/env bash
# The project's test command: builds the solution, starts the private MariaDB server and a local
# SMTP server that stores what it receives in a maildir (Debian's python3-aiosmtpd), runs the tests
# against them and stops both again, whatever the outcome.
set -euo pipefail
cd "$(dirname "$0")/.."
export DORVOTRO_DB_PORT="${DORVOTRO_DB_PORT:-33071}"
export DORVOTRO_DB_HOST=127.0.0.1
export DORVOTRO_SMTP_PORT="${DORVOTRO_SMTP_PORT:-$((DORVOTRO_DB_PORT + 1))}"
export DORVOTRO_MAILDIR="/tmp/dorvotro-maildir-$DORVOTRO_SMTP_PORT"
scripts/mariadb.sh stop > /dev/null 2>&1 || true
rm -rf "$DORVOTRO_MAILDIR"
/usr/bin/python3 -m aiosmtpd -n -l "127.0.0.1:$DORVOTRO_SMTP_PORT" -c aiosmtpd.handlers.Mailbox "$DORVOTRO_MAILDIR" &
smtp_pid=$!
trap 'kill $smtp_pid; scripts/mariadb.sh stop; rm -rf "$DORVOTRO_MAILDIR"' EXIT
scripts/mariadb.sh start
dotnet build Dorvotro.sln
dotnet test Dorvotro.sln --no-build
