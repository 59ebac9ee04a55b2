#!/bin/bash
# Stand-in for the ERP database server: stops the throwaway PostgreSQL cluster started by
# start.sh and removes its directory ($PGDIR, default /tmp/erp-pg).  Run as root.
set -uo pipefail

PGDIR=${PGDIR:-/tmp/erp-pg}
BIN=/usr/lib/postgresql/15/bin

case "$PGDIR" in
    ""|"/"|"/tmp"|"/tmp/") echo "stop.sh: refusing to remove '$PGDIR'" >&2; exit 2 ;;
esac

if [ -s "$PGDIR/data/PG_VERSION" ]; then
    (cd / && su postgres -c "$BIN/pg_ctl -D '$PGDIR/data' -m fast -w stop") >/dev/null 2>&1 || true
fi
rm -rf "$PGDIR"
echo "cluster in $PGDIR stopped and removed"
