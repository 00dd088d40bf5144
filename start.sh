#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:${1:-8080}/ (nginx in front of
# fastcgi-mono-server4) until stopped; stopping it stops both servers.
set -e
cd "$(dirname "$0")"
port=${1:-8080} fcgi=${2:-9000} conf=$(mktemp -d)
dotnet build src -v q -nologo >&2
cat > "$conf/nginx.conf" <<NGINX
daemon off;
pid $conf/nginx.pid;
events {}
http {
  server {
    listen 127.0.0.1:$port;
    root $PWD/src;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$fcgi;
    }
  }
}
NGINX
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$fcgi & mono=$!
nginx -e stderr -c "$conf/nginx.conf" & web=$!
trap 'kill $mono $web; wait; rm -rf "$conf"' EXIT
trap 'exit' INT TERM
wait
