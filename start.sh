#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:PORT/ (default 8080):
# Mono's FastCGI ASP.NET host behind nginx. Ending this script ends both servers.
set -e
port=${1:-8080}
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/src" -nologo -v q
fcgi=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
tmp=$(mktemp -d)
chmod 755 "$tmp"
cat > "$tmp/nginx.conf" <<CONF
pid $tmp/nginx.pid;
error_log $tmp/error.log;
events {}
http {
	access_log $tmp/access.log;
	client_body_temp_path $tmp/body;
	fastcgi_temp_path $tmp/fastcgi;
	proxy_temp_path $tmp/proxy;
	server {
		listen 127.0.0.1:$port;
		root $here/src;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
			fastcgi_pass 127.0.0.1:$fcgi;
		}
	}
}
CONF
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$tmp"' EXIT
trap 'exit 143' TERM
trap 'exit 130' INT
fastcgi-mono-server4 "/applications=/:$here/src" "/socket=tcp:127.0.0.1:$fcgi" &
nginx -p "$tmp" -e "$tmp/error.log" -c "$tmp/nginx.conf" -g 'daemon off;' &
echo "Serving http://127.0.0.1:$port/"
wait -n
