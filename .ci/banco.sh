#!/bin/bash
# Starts the local PostgreSQL and creates the program's role and database (zenvatro/zenvatro); safe to run again.
# With an argument, that database is also created anew with the program's script (the tests' own database).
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
if [ $# -gt 0 ]; then
  sql "DROP DATABASE IF EXISTS $1"
  sql "CREATE DATABASE $1 OWNER zenvatro ENCODING 'UTF8' TEMPLATE template0"
  PGPASSWORD=zenvatro psql -q -h 127.0.0.1 -U zenvatro -d "$1" -v ON_ERROR_STOP=1 -f "$(dirname "$0")/../lib/Recursos/Banco.sql" >/dev/null
fi
