#!/usr/bin/env bash
# Serves the page: ASP.NET on Mono (fastcgi-mono-server4) behind nginx, in the foreground.
# Usage: ./serve.sh [port] [applications]
#   port          nginx listens on 127.0.0.1:port (default 8080)
#   applications  fastcgi-mono-server4's list of virtual-path:folder pairs (default /:src)
# Stopping it (Ctrl-C) stops both servers.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8080}
apps=${2:-/:$here/src}
dotnet build "$here/src/IP_ApproximateCalculation.csproj" -nologo -v quiet >&2

run=$(mktemp -d)
fcgi=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
cat > "$run/nginx.conf" <<CONF
worker_processes 1;
pid $run/nginx.pid;
error_log $run/error.log;
daemon off;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$port;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$fcgi;
        }
    }
}
CONF

pids=()
stop() { kill "${pids[@]}" 2>/dev/null || true; wait 2>/dev/null || true; rm -rf "$run"; }
trap stop EXIT
trap 'exit 130' INT TERM
fastcgi-mono-server4 /applications="$apps" /socket=tcp:127.0.0.1:$fcgi /printlog=False >"$run/fastcgi.log" 2>&1 &
pids+=($!)
nginx -c "$run/nginx.conf" &
pids+=($!)
echo "Serving http://127.0.0.1:$port/IP_ApproximateCalculation.aspx" >&2
wait -n "${pids[@]}"
