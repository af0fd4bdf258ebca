#!/bin/sh
# Makes the stand-in CA (out/ca.crt, from make_certs.sh) trusted the Debian way, so that Mono
# accepts the hub stand-in's HTTPS certificate: copies it into the local CA folder of
# ca-certificates and runs update-ca-certificates (its Mono hook syncs Mono's store). Needs root.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
[ -f "$here/out/ca.crt" ] || sh "$here/make_certs.sh"
mkdir -p /usr/local/share/ca-certificates
# One file per CA (each make_certs.sh run names its CA anew), so that the Mono hook is told of it.
cp "$here/out/ca.crt" "/usr/local/share/ca-certificates/mvo-standin-ca-$(openssl x509 -in "$here/out/ca.crt" -noout -subject_hash).crt"
update-ca-certificates
