#!/usr/bin/env bash
# Stops the fastcgi-mono-server4 and nginx that start-service.sh started from this checkout.
HERE="$(cd "$(dirname "$0")" && pwd)"
STATE="/tmp/pelrorix-service-$(printf '%s' "$HERE" | md5sum | cut -c1-8)"
for f in "$STATE/nginx.pid" "$STATE/fastcgi.pid"; do
    [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null
    rm -f "$f"
done
exit 0
