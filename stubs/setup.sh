#!/usr/bin/env bash
# Sets up the local stand-ins (idempotent): hosts entries, a self-signed certificate trusted by the
# system and Mono, the chromium wrapper folder put first on PATH, and the HTTPS stand-in server.
# Source it (". stubs/setup.sh") so that PATH reaches the caller.
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
run="$stubs/run"
mkdir -p "$run"
hosts="web.whatsapp.com chat.whatsapp.com www.google.com updates.example license.example chromedriver.storage.googleapis.com"

missing=""
for p in chromium chromium-driver ca-certificates-mono openssl openbox xdg-utils python3 curl; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi

grep -q "127.0.0.1 $hosts" /etc/hosts || echo "127.0.0.1 $hosts" >> /etc/hosts

if [ ! -f "$run/standin.crt" ]; then
  # A new subject each time: Mono picks the issuer by subject, so an older stand-in certificate must not share it.
  san=$(for h in $hosts; do printf 'DNS:%s,' "$h"; done)
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Local stand-in $(date +%s)" \
    -keyout "$run/standin.key" -out "$run/standin.crt" \
    -addext "subjectAltName=${san%,}" -addext "basicConstraints=critical,CA:TRUE" 2>/dev/null
fi
if ! cmp -s "$run/standin.crt" /usr/local/share/ca-certificates/standin.crt; then
  cp "$run/standin.crt" /usr/local/share/ca-certificates/standin.crt
  update-ca-certificates >/dev/null 2>&1
fi

# chromedriver starts the chromium beside its real location: a copy of it and a flagging script.
mkdir -p "$run/chromium-bin"
cmp -s /usr/bin/chromedriver "$run/chromium-bin/chromedriver" || cp /usr/bin/chromedriver "$run/chromium-bin/chromedriver"
cat > "$run/chromium-bin/chromium" <<'EOS'
#!/bin/sh
exec /usr/lib/chromium/chromium --no-sandbox --ignore-certificate-errors --disable-background-networking --disable-component-update --disable-sync --no-first-run --disable-quic "$@"
EOS
chmod +x "$run/chromium-bin/chromium"
case ":$PATH:" in *":$run/chromium-bin:"*) ;; *) export PATH="$run/chromium-bin:$PATH" ;; esac
export BROWSER="$run/chromium-bin/chromium"

if ! curl -s -o /dev/null https://updates.example/atualizacao/permissions/update.txt; then
  nohup python3 "$stubs/server.py" > "$run/server.log" 2>&1 &
  for i in $(seq 1 50); do
    curl -s -o /dev/null https://updates.example/atualizacao/permissions/update.txt && break
    sleep 0.2
  done
fi
curl -s -o /dev/null https://updates.example/atualizacao/permissions/update.txt || { echo "stand-in server did not start"; cat "$run/server.log"; return 1 2>/dev/null || exit 1; }
