#!/usr/bin/env bash
# The project's private MariaDB server for tests and runs: a fresh data folder made with
# mariadb-install-db (root has an empty password, as on a freshly installed server), listening on
# 127.0.0.1 and a port of its own. Table names are case-insensitive (lower_case_table_names=1), as
# on the Windows servers the product's SQL was written for.
#   scripts/mariadb.sh start   make the data folder if it is missing, start the server, wait for it
#   scripts/mariadb.sh stop    stop it and remove the data folder
# Settings: DORVOTRO_DB_PORT (default 33061), DORVOTRO_DB_DIR (default /tmp/dorvotro-mariadb-$PORT).
set -euo pipefail
port="${DORVOTRO_DB_PORT:-33061}"
dir="${DORVOTRO_DB_DIR:-/tmp/dorvotro-mariadb-$port}"
user="$(id -un)"

case "${1:-}" in
start)
  if [ ! -d "$dir/data/mysql" ]; then
    mkdir -p "$dir/data"
    mariadb-install-db --no-defaults --auth-root-authentication-method=normal --user="$user" \
      --datadir="$dir/data" --skip-test-db --lower-case-table-names=1 > "$dir/install.log" 2>&1
  fi
  mariadbd --no-defaults --user="$user" --datadir="$dir/data" --bind-address=127.0.0.1 \
    --port="$port" --socket="$dir/mysqld.sock" --pid-file="$dir/mysqld.pid" \
    --log-error="$dir/error.log" --skip-log-bin --lower-case-table-names=1 > /dev/null 2>&1 &
  for _ in $(seq 1 60); do
    if mariadb-admin --no-defaults -h 127.0.0.1 -P "$port" -u root ping > /dev/null 2>&1; then
      echo "MariaDB ready on 127.0.0.1:$port"; exit 0
    fi
    sleep 1
  done
  echo "MariaDB did not start; see $dir/error.log" >&2; exit 1 ;;
stop)
  if [ -f "$dir/mysqld.pid" ]; then
    kill "$(cat "$dir/mysqld.pid")" 2> /dev/null || true
    for _ in $(seq 1 30); do [ -f "$dir/mysqld.pid" ] || break; sleep 1; done
  fi
  rm -rf "$dir" ;;
*)
  echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
