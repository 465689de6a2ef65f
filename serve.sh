#!/usr/bin/env bash
# ./serve.sh          builds (./build.sh), then serves both example sites on 127.0.0.1:8093
#                     (C# site at /cs/, the second site at /vb/) with fastcgi-mono-server4 behind nginx
# ./serve.sh nobuild  serves what is built
# ./serve.sh stop     stops both servers
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
run=$root/out/serve
port=8093
fcgi=9093

stop() {
  for name in nginx fastcgi; do
    if [ -f "$run/$name.pid" ]; then
      pid=$(cat "$run/$name.pid")
      kill "$pid" 2>/dev/null || true
      # wait until it has let go of its port (a zombie counts as gone)
      for i in $(seq 50); do
        case "$(ps -o stat= -p "$pid")" in ""|Z*) break ;; esac
        sleep 0.2
      done
      rm -f "$run/$name.pid"
    fi
  done
}

case "${1:-}" in
  stop) stop; exit 0 ;;
  nobuild) ;;
  *) ./build.sh ;;
esac
stop
mkdir -p "$run/temp"
# the pages' SQLite files are built again from their SQL text at first open
find Telerik.ChartExamplesCS/src Telerik.ChartExamplesVB/src -name '*.db' -delete

cat > "$run/nginx.conf" <<EOF
worker_processes 1;
user $(id -un);
daemon on;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
  access_log off;
  client_body_temp_path $run/temp/body;
  proxy_temp_path $run/temp/proxy;
  fastcgi_temp_path $run/temp/fastcgi;
  uwsgi_temp_path $run/temp/uwsgi;
  scgi_temp_path $run/temp/scgi;
  server {
    listen 127.0.0.1:$port;
    location = / { return 302 /cs/; }
    # the C# site's ImageMaps links use a ChartTypes/ layout; its chart-type pages stand in /cs/
    location ~ ^/ChartTypes/(\w+/DefaultCS\.aspx)\$ { return 302 /cs/\$1; }
    location /feed/ { alias $root/stubs/feed/; types { application/rss+xml rss; } }
    location /cs/ { alias $root/Telerik.ChartExamplesCS/src/; include $run/fastcgi.conf; }
    location /vb/ { alias $root/Telerik.ChartExamplesVB/src/; include $run/fastcgi.conf; }
  }
}
EOF
cat > "$run/fastcgi.conf" <<EOF
index Default.aspx;
fastcgi_pass 127.0.0.1:$fcgi;
include /etc/nginx/fastcgi_params;
fastcgi_param SCRIPT_FILENAME \$request_filename;
fastcgi_param PATH_INFO "";
EOF

export MONO_IOMAP=all
nohup fastcgi-mono-server4 --applications=/cs:"$root/Telerik.ChartExamplesCS/src",/vb:"$root/Telerik.ChartExamplesVB/src" \
  --socket=tcp:127.0.0.1:$fcgi > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"
nginx -e "$run/nginx-error.log" -p "$run" -c "$run/nginx.conf"
echo "Serving http://127.0.0.1:$port/cs/ (C# examples) and http://127.0.0.1:$port/vb/ (second site); stop with ./serve.sh stop"
