#!/bin/sh
# Builds the sample pharmacy database of the SQL Server stand-in, fresh: runs ../certs/make_certs.sh,
# recreates <data>/FARM0001.sqlite from pharmacy.sql and fills the company's hub ids and password,
# the certificate password (both encrypted like JalridorComUtils.CSSL with MainMod.bEnc) and the
# client PKCS#12 file. Plain values: ../sample.env. Usage: sh make_sample_db.sh
set -eu
here=$(cd "$(dirname "$0")" && pwd)
stubs=$(dirname "$here")
. "$stubs/sample.env"
sh "$stubs/certs/make_certs.sh"

# CSSL: AES-256-CBC, PKCS7 padding, key = SHA-256 and IV = MD5 of the UTF-8 key string, base64.
key='Jalridor_Mvo#Enc'
cssl() {
    printf %s "$1" | openssl enc -aes-256-cbc -K "$(printf %s "$key" | sha256sum | cut -c1-64)" \
        -iv "$(printf %s "$key" | md5sum | cut -c1-32)" -base64 -A
}

data=$(python3 -c 'import json,os,sys; print(os.path.join(sys.argv[1], json.load(open(os.path.join(sys.argv[1], "settings.json")))["data_dir"]))' "$here")
mkdir -p "$data"
db="$data/$SQL_DB.sqlite"
rm -f "$db" "$db-wal" "$db-shm" "$db-journal"

python3 - "$db" "$here/pharmacy.sql" "$stubs/$CERT_P12" "$MVO_CLIENT_LOGIN_ID" "$MVO_USER_ID" \
    "$(cssl "$MVO_PASSWORD")" "$(cssl "$CERT_PASSWORD")" <<'PY'
import sqlite3, sys
db, script, p12, login_id, user_id, mvo_pwd, cert_pwd = sys.argv[1:]
c = sqlite3.connect(db)
c.executescript(open(script, encoding='utf-8').read())
with open(p12, 'rb') as f:
    c.execute('Update MVO_Config Set MVO_ClientLoginID=?, MVO_UserID=?, MVO_Password=?, Certificado_Password=?, '
              'Certificado_Ficheiro=?', (login_id, user_id, mvo_pwd, cert_pwd, f.read()))
c.commit()
c.execute('pragma journal_mode=wal')
c.close()
PY
echo "database $db ready"
