#!/usr/bin/env bash
# Makes the stand-in's TLS certificate for the vendor site's host names (stubs/Server/standin.pfx)
# and adds it to this machine's trusted certificates, which Mono's keystore takes from there.
set -e
dir="$(cd "$(dirname "$0")" && pwd)"
crt=/usr/local/share/ca-certificates/dalrelor-standin.crt
if [ ! -f "$dir/standin.pfx" ] || [ ! -f "$crt" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=vendorsite.example" \
    -addext "subjectAltName=DNS:vendorsite.example,DNS:www.vendorsite.example" -keyout "$dir/standin.key" -out "$crt" 2> /dev/null
  openssl pkcs12 -export -legacy -in "$crt" -inkey "$dir/standin.key" -passout pass: -out "$dir/standin.pfx"
  update-ca-certificates > /dev/null
fi
