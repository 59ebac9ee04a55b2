#!/bin/bash
# Stops the stand-in for IISFile's file server (nginx started by stubs/files/start.sh).
# Usage: stubs/files/stop.sh   (folder $FILESDIR, default /tmp/erp-files; it is left in place)
set -uo pipefail

FILESDIR=${FILESDIR:-/tmp/erp-files}

if [ -s "$FILESDIR/nginx.pid" ] && kill -0 "$(cat "$FILESDIR/nginx.pid")" 2>/dev/null; then
    nginx -p "$FILESDIR" -e "$FILESDIR/error.log" -c "$FILESDIR/nginx.conf" -s quit
    for i in $(seq 50); do
        [ -e "$FILESDIR/nginx.pid" ] || break
        sleep 0.1
    done
    echo "file server stopped"
else
    echo "file server not running"
fi
