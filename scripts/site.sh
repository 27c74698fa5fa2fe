#!/usr/bin/env bash
# Starts or stops the site: fastcgi-mono-server4 behind nginx on 127.0.0.1. Start first runs
# scripts/setup.sh (what is missing is installed, the database is set up). The port is the
# setting POICROSS_PORT (default 8080); the FastCGI port is POICROSS_FCGI_PORT (default 9000).
#   scripts/site.sh start | stop
set -euo pipefail
cd "$(dirname "$0")/.."
root=$(pwd)/site
run=$root/logs
port=${POICROSS_PORT:-8080}
fcgi=${POICROSS_FCGI_PORT:-9000}
stop() {
   for p in nginx fastcgi; do
      if [ -f "$run/$p.pid" ]; then
         kill "$(cat "$run/$p.pid")" 2>/dev/null || true
         rm -f "$run/$p.pid"
      fi
   done
}
case "${1:-}" in
start)
   stop
   bash scripts/setup.sh
   mkdir -p "$run"
   dotnet build src/src.csproj -nologo -v q -o "$root/bin"
   fastcgi-mono-server4 /applications=/:"$root"/ /socket=tcp:127.0.0.1:"$fcgi" \
      >"$run/fastcgi.log" 2>&1 &
   echo $! >"$run/fastcgi.pid"
   cat >"$run/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $run/nginx-master.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
   access_log $run/nginx-access.log;
   client_body_temp_path $run/tmp-body;
   fastcgi_temp_path $run/tmp-fastcgi;
   proxy_temp_path $run/tmp-proxy;
   uwsgi_temp_path $run/tmp-uwsgi;
   scgi_temp_path $run/tmp-scgi;
   server {
      listen 127.0.0.1:$port;
      root $root;
      location / {
         fastcgi_pass 127.0.0.1:$fcgi;
         include /etc/nginx/fastcgi_params;
         fastcgi_param PATH_INFO "";
         fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      }
   }
}
CONF
   /usr/sbin/nginx -c "$run/nginx.conf" >"$run/nginx.log" 2>&1 &
   echo $! >"$run/nginx.pid"
   for i in $(seq 1 60); do
      code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$port/" || true)
      if [ "$code" != 000 ] && [ "$code" != 502 ] && [ "$code" != 504 ]; then
         echo "site on http://127.0.0.1:$port/poicrosswwexportcsv.aspx"
         exit 0
      fi
      sleep 1
   done
   echo "the site did not start; see $run" >&2
   exit 1
   ;;
stop)
   stop
   ;;
*)
   echo "usage: scripts/site.sh start|stop" >&2
   exit 2
   ;;
esac
