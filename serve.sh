#!/usr/bin/env bash
# Serves the System Settings page on 127.0.0.1 until stopped: the SQL Server stand-in
# (stubs/SqlServer), fastcgi-mono-server4 (Mono's ASP.NET) and nginx in front of it.
# usage: serve.sh WEB_ROOT HTTP_PORT FASTCGI_PORT SQL_PORT DATABASE_FILE
# The web root's web.config must point its connection string at SQL_PORT.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$1" && pwd)
http=$2 fastcgi=$3 sql=$4 database=$5
run=$(mktemp -d)
chmod 755 "$run"
stop() { for child in $(pgrep -P "$1"); do stop "$child"; done; kill "$1" 2>/dev/null || true; }
trap 'for child in $(pgrep -P $$); do stop "$child"; done; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM

dotnet "$here/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" "$sql" "$database" "$here/src/App_Data/SystemDetails.sql" &
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:"$fastcgi" &
cat > "$run/nginx.conf" <<EOF
worker_processes 1;
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$http;
        root $root;
        location / {
            index Default.aspx;
            include /etc/nginx/fastcgi_params;
            fastcgi_index Default.aspx;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$fastcgi;
        }
    }
}
EOF
nginx -e "$run/error.log" -c "$run/nginx.conf" &
echo "Serving http://127.0.0.1:$http/Default.aspx (Ctrl+C stops)"
wait
