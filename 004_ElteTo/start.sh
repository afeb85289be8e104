#!/usr/bin/env bash
# Serves the site on http://127.0.0.1:8080/ : builds if needed, makes the database from
# App_Data/schema.sql and seed.sql when it is missing, then runs fastcgi-mono-server4 behind nginx
# in the foreground; Ctrl-C stops both.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
site="$here/src"
port="${PORT:-8080}"
[ -f "$site/bin/ElteTo.dll" ] || dotnet build "$here/ElteTo.csproj"
if [ ! -f "$site/App_Data/site.sdf" ]; then
  cat "$site/App_Data/schema.sql" "$site/App_Data/seed.sql" | sqlite3 "$site/App_Data/site.sdf"
fi
run="$(mktemp -d)"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run; fastcgi_temp_path $run; proxy_temp_path $run;
  uwsgi_temp_path $run; scgi_temp_path $run;
  server {
    listen 127.0.0.1:$port;
    root $site;
    index Index.aspx;
    location ~ /(bin|App_Data)/ { deny all; }
    location / {
      fastcgi_pass 127.0.0.1:9000;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9000 &
mono_pid=$!
nginx -c "$run/nginx.conf" &
nginx_pid=$!
trap 'kill $nginx_pid $mono_pid 2>/dev/null; rm -rf "$run"' INT TERM EXIT
echo "serving $site on http://127.0.0.1:$port/"
wait
