#!/bin/bash
# Stand-in for the file server that IISFile (Zalvinor.China.iCUBE.Commons) talks to (an IIS site taking WebDAV PUT/DELETE
# with basic authentication): Debian's nginx with its WebDAV module, serving a throwaway folder
# on 127.0.0.1 only, for the users and password that IISFile.cs sends.
# Usage: stubs/files/start.sh   (port $FILES_PORT, default 8089; folder $FILESDIR, default /tmp/erp-files)
# Running it again while the server is up does nothing.  Stop with stubs/files/stop.sh.
set -euo pipefail

FILESDIR=${FILESDIR:-/tmp/erp-files}
PORT=${FILES_PORT:-8089}
PASSWORD='<SERVER_PASSWORD>'   # as written in IISFile.cs for both users
USERS="administrator fileuser" # IISFile.cs: the default customer and N4164

if [ -s "$FILESDIR/nginx.pid" ] && kill -0 "$(cat "$FILESDIR/nginx.pid")" 2>/dev/null; then
    echo "file server already running on 127.0.0.1:$PORT"
    exit 0
fi

if ! command -v nginx >/dev/null; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq nginx-full >/dev/null
fi

mkdir -p "$FILESDIR/www"
[ "$(id -u)" = 0 ] && chown nobody:nogroup "$FILESDIR/www"

: > "$FILESDIR/htpasswd"
for u in $USERS; do
    echo "$u:$(openssl passwd -apr1 "$PASSWORD")" >> "$FILESDIR/htpasswd"
done

cat > "$FILESDIR/nginx.conf" <<CONF
worker_processes 1;
pid $FILESDIR/nginx.pid;
error_log $FILESDIR/error.log;
events { worker_connections 64; }
http {
    access_log $FILESDIR/access.log;
    client_body_temp_path $FILESDIR/tmp;
    client_max_body_size 0;
    server {
        listen 127.0.0.1:$PORT;
        root $FILESDIR/www;
        auth_basic "files";
        auth_basic_user_file $FILESDIR/htpasswd;
        dav_methods PUT DELETE MKCOL;
        create_full_put_path on;
        dav_access user:rw group:r all:r;
    }
}
CONF

nginx -p "$FILESDIR" -e "$FILESDIR/error.log" -c "$FILESDIR/nginx.conf"

for i in $(seq 50); do
    if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then
        echo "file server ready on 127.0.0.1:$PORT (folder $FILESDIR/www)"
        exit 0
    fi
    sleep 0.1
done
echo "start.sh: file server did not start, see $FILESDIR/error.log" >&2
exit 1
