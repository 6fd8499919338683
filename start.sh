#!/bin/bash
# Serves src/ on 127.0.0.1, port $1 or 8080: Mono's FastCGI server behind nginx.
cd "$(dirname "$0")"
root=$PWD port=${1:-8080} run=$(mktemp -d)
db=src/App_Data/CompanyBranchContactDictionary.db
[ -f $db ] || sqlite3 $db < src/App_Data/CompanyBranchContactDictionary.sql
cat > $run/nginx.conf <<END
daemon off;
user root;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
	access_log off;
	server {
		listen 127.0.0.1:$port;
		root $root/src;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_pass unix:$run/mono.sock;
		}
	}
}
END
trap 'kill $(jobs -p) 2>/dev/null; rm -rf $run' EXIT
trap exit INT TERM
PATH=$root/stubs:$PATH fastcgi-mono-server4 /applications=/:$root/src /socket=unix:$run/mono.sock &
nginx -c $run/nginx.conf &
wait
