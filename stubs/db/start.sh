#!/bin/bash
# Stand-in for the ERP database server: starts a throwaway PostgreSQL 15 cluster on
# 127.0.0.1:55432 and (re)creates one database with the ERP base tables (erp.sql), each
# part's own tables and procedures (*/sql/*.sql) and the demo rows (seed.sql).
# Run as root.  Usage: stubs/db/start.sh [dbname]   (default erp; cluster dir $PGDIR, default /tmp/erp-pg)
# Running it again while the cluster is up just drops and reloads the database.
set -euo pipefail

HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$HERE/../.." && pwd)
PGDIR=${PGDIR:-/tmp/erp-pg}
DB=${1:-erp}
BIN=/usr/lib/postgresql/15/bin
PORT=55432

if ! [[ $DB =~ ^[a-z_][a-z0-9_]*$ ]]; then
    echo "start.sh: database name must be lower-case letters, digits and _: $DB" >&2
    exit 2
fi

pg() { (cd / && su postgres -c "$1"); }

if [ ! -s "$PGDIR/data/PG_VERSION" ]; then
    install -d -o postgres -g postgres "$PGDIR"
    pg "$BIN/initdb -D '$PGDIR/data' -U postgres -A trust -E UTF8 --locale=C.UTF-8" >/dev/null
fi

if ! pg "$BIN/pg_ctl -D '$PGDIR/data' status" >/dev/null 2>&1; then
    pg "$BIN/pg_ctl -D '$PGDIR/data' -l '$PGDIR/pg.log' -o '-p $PORT -k $PGDIR -c listen_addresses=127.0.0.1' -w start" >/dev/null
fi

export PGCLIENTENCODING=UTF8
export PGOPTIONS='-c client_min_messages=warning'
PSQL="$BIN/psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p $PORT -U postgres"

$PSQL -d postgres -c "DROP DATABASE IF EXISTS $DB WITH (FORCE)"
$PSQL -d postgres -c "CREATE DATABASE $DB"

# Files are piped in by root, so the postgres user need not be able to read the tree.
load() { echo "loading $1 into $DB"; $PSQL -d "$DB" < "$1" >/dev/null; }

load "$HERE/erp.sql"
for f in "$ROOT"/*/sql/*.sql; do
    [ -e "$f" ] && load "$f"
done
load "$HERE/seed.sql"
echo "database $DB ready on 127.0.0.1:$PORT (user postgres, no password)"
