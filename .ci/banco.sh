#!/bin/bash
# Starts the local PostgreSQL and creates the program's role and database (zenvatro/zenvatro); safe to run again.
set -euo pipefail

como_postgres() {
  if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi
}

versao=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$versao main " || como_postgres pg_createcluster "$versao" main
como_postgres pg_ctlcluster "$versao" main status >/dev/null || como_postgres pg_ctlcluster "$versao" main start

sql() { como_postgres psql -q -v ON_ERROR_STOP=1 -tAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'zenvatro'")" = 1 ] || sql "CREATE ROLE zenvatro LOGIN PASSWORD 'zenvatro'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'zenvatro'")" = 1 ] || sql "CREATE DATABASE zenvatro OWNER zenvatro ENCODING 'UTF8' TEMPLATE template0"
