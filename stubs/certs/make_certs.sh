#!/bin/sh
# Stand-in for the certificates of the real NMVS hub and of the pharmacy (issued by the national
# verification organisation): a test CA, the hub stand-in's HTTPS certificate (CN localhost,
# subjectAltName DNS:localhost and IP:127.0.0.1) and the company's client certificate, exported as
# a PKCS#12 file with the old algorithms Mono can read (PBE-SHA1-3DES, MAC SHA-1).
# Output: stubs/certs/out/ (ca.crt ca.key server.crt server.key client.crt client.key client.p12).
# Idempotent: files already there are kept. Password of client.p12: CERT_PASSWORD in ../sample.env.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
. "$here/../sample.env"
out="$here/out"
mkdir -p "$out"
cd "$out"
days=3650

if [ ! -f ca.crt ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.crt -days $days -sha256 \
        -subj "/C=PT/O=Stand-in NMVS/CN=Stand-in NMVS Test CA $(date +%s)" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
    rm -f server.crt client.crt client.p12
fi

# sign NAME SUBJECT EXTENSIONS: key and certificate NAME.key / NAME.crt signed by the CA
sign() {
    [ -f "$1.crt" ] && return 0
    printf '%s\n' "$3" > "$1.ext"
    openssl req -new -newkey rsa:2048 -nodes -keyout "$1.key" -out "$1.csr" -subj "$2" 2>/dev/null
    openssl x509 -req -in "$1.csr" -CA ca.crt -CAkey ca.key -CAcreateserial -out "$1.crt" \
        -days $days -sha256 -extfile "$1.ext" 2>/dev/null
    rm -f "$1.csr" "$1.ext"
    [ "$1" = client ] && rm -f client.p12
    return 0
}
sign server "/C=PT/O=Stand-in NMVS/CN=localhost" \
    "$(printf 'basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\nsubjectAltName=DNS:localhost,IP:127.0.0.1')"
sign client "/C=PT/O=Farmacia Exemplo/CN=$MVO_CLIENT_LOGIN_ID" \
    "$(printf 'basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=clientAuth')"

if [ ! -f client.p12 ]; then
    openssl pkcs12 -export -in client.crt -inkey client.key -certfile ca.crt -name "$MVO_CLIENT_LOGIN_ID" \
        -out client.p12 -passout "pass:$CERT_PASSWORD" \
        -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
fi
echo "certificates in $out"
