#!/usr/bin/env bash
# Makes the self-signed certificate for localhost that the stand-in services (stubs/Services) serve
# HTTPS with, and adds it to the system's trusted certificates (run as root).
set -e
dir="$(cd "$(dirname "$0")" && pwd)/certs"
mkdir -p "$dir"
if [ ! -f "$dir/localhost.pfx" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost" \
        -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" -addext "basicConstraints=critical,CA:TRUE" \
        -keyout "$dir/localhost.key" -out "$dir/localhost.crt" 2> /dev/null
    openssl pkcs12 -export -passout pass: -inkey "$dir/localhost.key" -in "$dir/localhost.crt" -out "$dir/localhost.pfx"
fi
cp "$dir/localhost.crt" /usr/local/share/ca-certificates/lanveria-stub-localhost.crt
update-ca-certificates > /dev/null 2>&1
