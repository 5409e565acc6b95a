#!/usr/bin/env bash
# Gives the stand-in (stubs/aegis) a self-signed certificate for localhost on port $1, where
# Mono's HttpListener looks for it, and adds that certificate to this user's Mono trust store,
# so that the program's https download from the stand-in passes the usual certificate checks.
# A certificate made before is kept.
dir=$HOME/.config/.mono/httplistener
[ -f "$dir/$1.cer" ] && [ -f "$dir/$1.pvk" ] && exit 0
mkdir -p "$dir" && cd "$dir" || exit 1
# Mono re-encodes the key and drops one whose numbers are shorter than their full length, so
# such a key is made again.
until openssl genrsa -out "$1.pem" 2048 2>/dev/null &&
  [ "$(openssl rsa -in "$1.pem" -traditional -outform DER 2>/dev/null | openssl asn1parse -inform DER |
    awk -F: '/INTEGER/ { printf "%d ", length($NF) }')" = "2 512 6 512 256 256 256 256 256 " ]; do :; done
openssl req -x509 -key "$1.pem" -out "$1.crt" -days 3650 -subj /CN=localhost -addext subjectAltName=DNS:localhost &&
openssl rsa -in "$1.pem" -outform PVK -pvk-none -out "$1.pvk" 2>/dev/null &&
openssl x509 -in "$1.crt" -outform DER -out "$1.cer" &&
cert-sync --user "$1.crt" >/dev/null
