#!/usr/bin/env bash
# Builds PelroRix, lays out the site (Service.asmx, web.config, bin/) under /tmp, starts
# fastcgi-mono-server4 and nginx on 127.0.0.1 and prints the service URL as its last line.
# Environment: PGHOST/PGPORT/PGUSER (databases CardSystems and FenroLin), SERVICE_PORT (default: a
# free port), FCGI_PORT (default: a free port), SMTP_HOST/SMTP_PORT (default 127.0.0.1 / 25),
# PELRORIX_SITE (the site folder, default under /tmp; animations/ and TransientStorage/ live in it).
# stop-service.sh stops what this started.
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
STATE="/tmp/pelrorix-service-$(printf '%s' "$HERE" | md5sum | cut -c1-8)"
freeport() { python3 -c 'import socket;s=socket.socket();s.bind(("127.0.0.1",0));print(s.getsockname()[1])'; }
PORT="${SERVICE_PORT:-$(freeport)}"
FCGI="${FCGI_PORT:-$(freeport)}"
"$HERE/stop-service.sh" >/dev/null 2>&1 || true
trap '"$HERE/stop-service.sh" >/dev/null 2>&1' EXIT  # a failed start leaves nothing running

dotnet build "$HERE/PelroRix.csproj" -nologo -v q >&2
SITE="${PELRORIX_SITE:-$STATE/site}"
rm -rf "$STATE"; mkdir -p "$SITE/bin" "$STATE/tmp" "$SITE/TransientStorage/Storage/Eingang" "$SITE/Dtas" "$SITE/animations"
cp "$HERE"/bin/Debug/net48/*.dll "$SITE/bin/"
cp "$HERE/Service.asmx" "$SITE/"
sed -e "s|Host=127.0.0.1;Port=5432;Username=postgres;|Host=${PGHOST:-127.0.0.1};Port=${PGPORT:-5432};Username=${PGUSER:-postgres};|" \
    -e "s|key=\"SmtpHost\" value=\"127.0.0.1\"|key=\"SmtpHost\" value=\"${SMTP_HOST:-127.0.0.1}\"|" \
    -e "s|key=\"SmtpPort\" value=\"25\"|key=\"SmtpPort\" value=\"${SMTP_PORT:-25}\"|" \
    -e "s|\"/home/office/animations\"|\"$SITE/animations\"|" -e "s|\"/home/office/updates/Storage\"|\"$SITE/TransientStorage/Storage\"|" \
    "$HERE/web.config" > "$SITE/web.config"

cat > "$STATE/nginx.conf" <<NGINX
worker_processes 1;
pid $STATE/nginx.pid;
error_log $STATE/nginx-error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_max_body_size 64m;
    client_body_temp_path $STATE/tmp/body;
    fastcgi_temp_path $STATE/tmp/fastcgi;
    proxy_temp_path $STATE/tmp/proxy;
    uwsgi_temp_path $STATE/tmp/uwsgi;
    scgi_temp_path $STATE/tmp/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE;
        location / {
            fastcgi_pass 127.0.0.1:$FCGI;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_read_timeout 600s;
        }
    }
}
NGINX
chmod -R a+rwX "$STATE" "$SITE"

cd "$SITE"
nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:"$FCGI" \
    >"$STATE/fastcgi.log" 2>&1 </dev/null & echo $! > "$STATE/fastcgi.pid"
nginx -p "$STATE" -c "$STATE/nginx.conf" -g 'daemon on;' >&2

URL="http://127.0.0.1:$PORT/Service.asmx"
for i in $(seq 1 120); do
    if python3 -c "import urllib.request,sys;urllib.request.urlopen(sys.argv[1]+'?wsdl',timeout=30).read()" "$URL" 2>/dev/null; then
        trap - EXIT; echo "$URL"; exit 0
    fi
    sleep 1
done
echo "PelroRix did not answer at $URL; see $STATE/fastcgi.log and $STATE/nginx-error.log" >&2
exit 1
