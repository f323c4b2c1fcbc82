#!/usr/bin/env bash
# Makes the stand-in's TLS certificate for the vendor site's host names once a machine, adds it to
# the machine's trusted certificates (Mono's keystore takes it from there) and puts the certificate
# with its key beside the stand-in as stubs/Server/standin.pfx.
set -e
dir="$(cd "$(dirname "$0")" && pwd)"
state=/var/lib/dalrelor-standin
crt=/usr/local/share/ca-certificates/dalrelor-standin.crt
if [ ! -f "$state/standin.pfx" ] || [ ! -f "$crt" ]; then
  mkdir -p "$state"
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=vendorsite.example/O=DalreLor stand-in $(date +%s)" \
    -addext "subjectAltName=DNS:vendorsite.example,DNS:www.vendorsite.example" -keyout "$state/standin.key" -out "$crt" 2> /dev/null
  openssl pkcs12 -export -legacy -in "$crt" -inkey "$state/standin.key" -passout pass: -out "$state/standin.pfx"
  update-ca-certificates > /dev/null
fi
cp "$state/standin.pfx" "$dir/standin.pfx"
