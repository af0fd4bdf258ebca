#!/usr/bin/env python3
"""Stand-in for the NMVS hub (the national medicines verification system's SOAP interfaces,
versions 3, 4 and 5): SinglePackServices, BulkServices, SupportServices and MasterDataServices.

HTTPS on the address of settings.json (127.0.0.1:8443), with the server certificate of
../certs/out/ (make_certs.sh; run here when missing); a client certificate signed by the stand-in
CA is required. It answers the SOAP 1.2 + WS-Addressing requests that MelveTro's WCF clients send
(WSHttpBinding, transport security): the version comes from the namespace of the body's root
element (urn:wsdltypes.nmvs.eu:vN.0) or of its children (urn:types.nmvs.eu:vN.0), elements are
read by local name, and the answers carry the element names and order of the proxy classes
(MelveTro/src/vN_ws*/). Pack states live in memory, seeded from packs.csv; the hub user and
password from ../sample.env (G445 changes the password until the stand-in restarts).
Python 3 standard library only.

Start: python3 hub_server.py [--settings settings.json] [-v]   (-v prints every request/reply)
"""
import argparse, csv, datetime, http.server, json, os, re, socketserver, ssl, subprocess, sys, threading, uuid
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape, quoteattr

HERE = os.path.dirname(os.path.abspath(__file__))
SOAP12, WSA = 'http://www.w3.org/2003/05/soap-envelope', 'http://www.w3.org/2005/08/addressing'
VERBOSE = False

# Operations by the local name of the request's root element: (service, use case).
SERVICES = {
    'SinglePackServices': ['G110', 'G112', 'G120', 'G121', 'G122', 'G123', 'G130', 'G140', 'G141', 'G150',
                           'G151', 'G160', 'G161', 'G170', 'G171', 'G180', 'G182'],
    'BulkServices': ['G115', 'G125', 'G127', 'G135', 'G145', 'G147', 'G155', 'G157', 'G165', 'G167', 'G175',
                     'G177', 'G185', 'G188', 'G199'],
    'SupportServices': ['G445'],
    'MasterDataServices': ['G101'],
}
PINGS = {'SinglePackPing': 'SinglePackServices', 'BulkPing': 'BulkServices', 'SupportPing': 'SupportServices',
         'MasterDataPing': 'MasterDataServices'}
# Actions that inactivate an active pack (with this reason) and the undo of each.
SET = {'G120': 'SUPPLIED', 'G122': 'SUPPLIED', 'G125': 'SUPPLIED', 'G130': 'DESTROYED', 'G135': 'DESTROYED',
       'G140': 'EXPORTED', 'G145': 'EXPORTED', 'G150': 'SAMPLE', 'G155': 'SAMPLE', 'G160': 'FREESAMPLE',
       'G165': 'FREESAMPLE', 'G170': 'LOCKED', 'G175': 'LOCKED', 'G180': 'STOLEN', 'G182': 'STOLEN',
       'G185': 'STOLEN'}
UNDO = {'G121': 'SUPPLIED', 'G123': 'SUPPLIED', 'G127': 'SUPPLIED', 'G141': 'EXPORTED', 'G147': 'EXPORTED',
        'G151': 'SAMPLE', 'G157': 'SAMPLE', 'G161': 'FREESAMPLE', 'G167': 'FREESAMPLE', 'G171': 'LOCKED',
        'G177': 'LOCKED'}
VERIFY = {'G110', 'G112', 'G115'}
MANUAL = {'G112', 'G122', 'G123', 'G182'}          # product code and serial only, no batch
# Return codes (members of CatalogReturnCode_Type in the proxies).
OK = ('NMVS_SUCCESS', 'Operation successful')
AUTH_ERR = ('NMVS_FE_AU_01', 'Authentication failed: unknown client login id, user id or password')
NEW_PWD_ERR = ('NMVS_FE_AU_05', 'The new password is not accepted')
UNKNOWN_PRODUCT = ('NMVS_NC_PC_01', 'Unknown product code')
UNKNOWN_PACK = ('NMVS_NC_PC_02', 'Unknown serial number')
INACTIVE = ('NMVS_NC_PCK_22', 'Pack is already inactive')
UNDO_ERR = ('NMVS_NC_PCK_06', 'Actual pack status does not match the undo transaction')
UNKNOWN_TRX = ('NMVS_FE_TX_01', 'Unknown transaction id')
NOTIFY = 'NMVS_NOTIFY_PMS_01'                     # notification for a request on a pack that is not active

LOCK = threading.Lock()
PACKS, PRODUCTS, BULK, ACCOUNT = {}, {}, {}, {}


def read_env(path):
    env = {}
    for line in open(path, encoding='utf-8'):
        line = line.strip()
        if line and not line.startswith('#') and '=' in line:
            k, v = line.split('=', 1)
            env[k.strip()] = v.strip()
    return env


def yymmdd(d):
    """'2027-12-31' or '271231' -> '271231'."""
    d = (d or '').strip()
    return d[2:4] + d[5:7] + d[8:10] if len(d) == 10 and d[4] == '-' else d


def load_packs(path):
    for r in csv.DictReader(open(path, encoding='utf-8')):
        key = (r['scheme'].strip().upper(), r['product_code'].strip())
        PACKS[key + (r['serial'].strip(),)] = {
            'batch': r['batch'].strip(), 'expiry': r['expiry'].strip(), 'state': r['state'].strip().upper() or 'ACTIVE',
            'reason': r['reason'].strip().upper(), 'undo': None}
        PRODUCTS.setdefault(key, {n: r[n].strip() for n in ('product_name', 'common_name', 'pharma_form', 'strength', 'pack_size')})


# ---- XML helpers: parsing by local name, writing as strings --------------------------------------
def local(tag):
    return tag.rsplit('}', 1)[-1]


def ns(tag):
    return tag[1:].split('}', 1)[0] if tag.startswith('{') else ''


def child(e, *path):
    for name in path:
        if e is None:
            return None
        e = next((c for c in e if local(c.tag) == name), None)
    return e


def text(e, *path):
    e = child(e, *path)
    return (e.text or '').strip() if e is not None else ''


def el(name, *content, **attrs):
    """el('Pack', '<Reason>..</Reason>', sn='x') -> '<Pack sn="x"><Reason>..</Reason></Pack>'; None parts drop."""
    a = ''.join(' %s=%s' % (k, quoteattr(str(v))) for k, v in attrs.items() if v is not None)
    body = ''.join(c for c in content if c is not None)
    return '<%s%s>%s</%s>' % (name, a, body, name) if body else '<%s%s/>' % (name, a)


def txt(name, value):
    return '<%s>%s</%s>' % (name, escape(value or ''), name)


def return_code(rc):
    return el('ReturnCode', code=rc[0], desc=rc[1])


# ---- the hub's behaviour ------------------------------------------------------------------------
class Request:
    def __init__(self, root, version):
        self.root, self.v = root, version
        self.op = local(root.tag)[:-len('Request')]
        self.client_trx = text(root, 'Header', 'Transaction', 'ClientTrxId')
        self.body = child(root, 'Body')
        self.notes = []

    def authenticated(self):
        auth = child(self.root, 'Header', 'Auth')
        return auth is not None and (text(auth, 'ClientLoginId'), text(auth, 'UserId'), text(auth, 'Password')) == \
            (ACCOUNT['login'], ACCOUNT['user'], ACCOUNT['password'])

    def product(self):
        pc = child(self.body, 'Product', 'ProductCode')
        scheme = (pc.get('scheme') or 'GTIN').strip().upper() if pc is not None else 'GTIN'
        return scheme, (pc.text or '').strip() if pc is not None else ''

    def header(self, trx=None, extra=None):
        t = el('Transaction', txt('ClientTrxId', self.client_trx), txt('NMVSTrxId', trx or str(uuid.uuid4())), extra)
        notes = ''.join(el('Notification', notificationCode=c, notificationDesc=d) for c, d in self.notes)
        return '<Header xmlns="urn:types.nmvs.eu:v%d.0">%s%s</Header>' % (self.v, t, notes)

    def body_xml(self, *content):
        return '<Body xmlns="urn:types.nmvs.eu:v%d.0">%s</Body>' % (self.v, ''.join(content))


def pack_action(op, scheme, code, sn, batch, exp, manual, trx='', ref=None):
    """Applies op (ClientTrxId trx; ref: an undo's RefClientTrxId, None when it has none) to one pack.
    Returns (return code, state, reasons, pack record or None, notification)."""
    p = PACKS.get((scheme, code, sn))
    if p is None or (not manual and (batch != p['batch'] or (exp and yymmdd(exp) != yymmdd(p['expiry'])))):
        rc = UNKNOWN_PACK if any(k[:2] == (scheme, code) for k in PACKS) else UNKNOWN_PRODUCT
        if p is not None:
            rc = (rc[0], rc[1] + ' (batch or expiry date do not match)')
        return rc, 'UNKNOWN', [], None, 'Pack %s of product %s is not known to the hub' % (sn, code)
    state, reasons = ('ACTIVE', []) if p['state'] == 'ACTIVE' else ('INACTIVE', [p['reason']] if p['reason'] else [])
    note = None if state == 'ACTIVE' else 'Pack %s is INACTIVE (%s)' % (sn, p['reason'])
    if op in VERIFY:
        return OK, state, reasons, p, note
    if op in SET:
        if state != 'ACTIVE':
            return INACTIVE, state, reasons, p, note
        p.update(state='INACTIVE', reason=SET[op], undo=SET[op], trx=trx)
        return OK, 'INACTIVE', [SET[op]], p, None
    if state == 'ACTIVE' or p['undo'] != UNDO[op] or ref not in (None, p.get('trx')):  # its own action only, by ClientTrxId
        return UNDO_ERR, state, reasons, p, note
    p.update(state='ACTIVE', reason='', undo=None)
    return OK, 'ACTIVE', [], p, None


def pack_xml(sn, state, reasons, inner=''):
    return el('Pack', ''.join(txt('Reason', r) for r in reasons), inner or None, sn=sn, state=state)


def product_xml(scheme, code, batch, exp, p, manual):
    b = None
    if p is not None or not manual:
        b = el('Batch', txt('Id', p['batch'] if p else batch), txt('ExpDate', yymmdd(p['expiry']) if p else exp),
               txt('ExpDateNMVS', p['expiry']) if p else None)
    return el('Product', '<ProductCode scheme=%s>%s</ProductCode>' % (quoteattr(scheme), escape(code)), b)


def handle_single(r):
    if not r.authenticated():
        return r.header() + r.body_xml(return_code(AUTH_ERR)), AUTH_ERR[0]
    scheme, code = r.product()
    pk, manual = child(r.body, 'Pack'), r.op in MANUAL
    sn = (pk.get('sn') or '').strip() if pk is not None else ''
    batch, exp = text(r.body, 'Product', 'Batch', 'Id'), text(r.body, 'Product', 'Batch', 'ExpDate')
    rc, state, reasons, p, note = pack_action(r.op, scheme, code, sn, batch, exp, manual, r.client_trx,
                                              None if manual else text(r.body, 'RefClientTrxId'))
    if note:
        r.notes.append((NOTIFY, note))
    return r.header() + r.body_xml(pack_xml(sn, state, reasons), product_xml(scheme, code, batch, exp, p, manual),
                                   return_code(rc)), rc[0]


def handle_bulk(r):
    if not r.authenticated():
        return r.header() + r.body_xml(return_code(AUTH_ERR)), AUTH_ERR[0]
    trx = str(uuid.uuid4())
    if r.op == 'G188':
        res = BULK.get(text(r.body, 'RefNMVSTrxId'))
        if res is None:
            return r.header(trx=trx) + r.body_xml(return_code(UNKNOWN_TRX)), UNKNOWN_TRX[0]
        (scheme, code, batch, exp), packs = res
        items = product_xml(scheme, code, batch, exp, None, False) + el('Packs', ''.join(
            pack_xml(sn, state, reasons, return_code(rc)) for sn, state, reasons, rc in packs))
        return r.header(trx=trx) + r.body_xml(items, return_code(OK)), OK[0]
    if r.op == 'G199':
        return r.header(trx=trx) + r.body_xml(return_code(OK)), OK[0]
    scheme, code = r.product()
    batch, exp = text(r.body, 'Product', 'Batch', 'Id'), text(r.body, 'Product', 'Batch', 'ExpDate')
    results = []
    packs = child(r.body, 'Packs')
    for pk in (c for c in (packs if packs is not None else []) if local(c.tag) == 'Pack'):
        sn = (pk.get('sn') or '').strip()
        rc, state, reasons, p, note = pack_action(r.op, scheme, code, sn, batch, exp, False, r.client_trx,
                                                  text(r.body, 'RefClientTrxId'))
        if note:
            r.notes.append((NOTIFY, note))
        results.append((sn, state, reasons, rc))
    BULK[trx] = ((scheme, code, batch, exp), results)
    return r.header(trx=trx) + r.body_xml(return_code(OK)), OK[0]


def handle_support(r):                            # G445 change password
    rc = OK
    if not r.authenticated() or text(r.body, 'Password') != ACCOUNT['password']:
        rc = AUTH_ERR
    elif not text(r.body, 'NewPassword'):
        rc = NEW_PWD_ERR
    else:
        ACCOUNT['password'] = text(r.body, 'NewPassword')
    return r.header() + r.body_xml(return_code(rc)), rc[0]


def handle_masterdata(r):                         # G101: the return code goes in Header/Transaction
    pc = child(r.body, 'ProductCode')
    scheme, code = ((pc.get('scheme') or 'GTIN').upper(), (pc.text or '').strip()) if pc is not None else ('GTIN', '')
    md = PRODUCTS.get((scheme, code))
    rc = AUTH_ERR if not r.authenticated() else (OK if md else UNKNOWN_PRODUCT)
    body = ''
    if rc == OK:
        body = r.body_xml('<ProductCode scheme=%s>%s</ProductCode>' % (quoteattr(scheme), escape(code)),
                          txt('ProductName', md['product_name']), txt('CommonName', md['common_name']),
                          txt('PharmaForm', md['pharma_form']), txt('Strength', md['strength']),
                          txt('PackSize', md['pack_size']))
    return r.header(extra=return_code(rc)) + body, rc[0]


HANDLERS = {'SinglePackServices': handle_single, 'BulkServices': handle_bulk, 'SupportServices': handle_support,
            'MasterDataServices': handle_masterdata}


def version_of(root, action):
    """N of urn:wsdltypes.nmvs.eu:vN.0 / urn:types.nmvs.eu:vN.0 (root or children), else of the action; 4 by default."""
    for e in root.iter():
        m = re.match(r'urn:(?:wsdl)?types\.nmvs\.eu:v([345])\.0$', ns(e.tag))
        if m:
            return int(m.group(1))
    m = re.match(r'urn:wsdl\.nmvs\.eu:v([345])\.0:', action)
    return int(m.group(1)) if m else 4


def envelope(action, relates_to, body):
    rel = '<a:RelatesTo>%s</a:RelatesTo>' % escape(relates_to) if relates_to else ''
    return ('<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="%s" xmlns:a="%s"><s:Header>'
            '<a:Action>%s</a:Action>%s</s:Header><s:Body>%s</s:Body></s:Envelope>' % (SOAP12, WSA, escape(action), rel, body))


def fault(reason, action, relates_to):
    return envelope(WSA + '/fault', relates_to, '<s:Fault><s:Code><s:Value>s:Sender</s:Value></s:Code><s:Reason>'
                    '<s:Text xml:lang="en">%s</s:Text></s:Reason></s:Fault>' % escape(reason))


def answer(service, data):
    """(HTTP status, reply envelope, log line) for one SOAP request to service."""
    try:
        env = ET.fromstring(data)
    except ET.ParseError as ex:
        return 400, fault('Malformed XML: %s' % ex, '', ''), 'malformed XML'
    action, msg_id = text(env, 'Header', 'Action'), text(env, 'Header', 'MessageID')
    root = next(iter(child(env, 'Body') if child(env, 'Body') is not None else []), None)
    if root is None or not local(root.tag).endswith('Request'):
        return 500, fault('No request element in the SOAP body', action, msg_id), 'no request'
    v, name = version_of(root, action), local(root.tag)[:-len('Request')]
    reply_action = (action or 'urn:wsdl.nmvs.eu:v%d.0:%s' % (v, name)) + 'Response'
    if name in PINGS and PINGS[name] == service:
        out = '<%sResponse xmlns="urn:wsdltypes.nmvs.eu:v%d.0"><Output xmlns="urn:types.nmvs.eu:v%d.0">%s</Output></%sResponse>' \
              % (name, v, v, escape(text(root, 'Input')), name)
        return 200, envelope(reply_action, msg_id, out), 'v%d %s ping' % (v, service)
    if name not in SERVICES[service]:
        return 500, fault('%s is not an operation of %s' % (local(root.tag), service), action, msg_id), 'unknown op ' + name
    r = Request(root, v)
    with LOCK:
        inner, code = HANDLERS[service](r)
    out = '<%sResponse xmlns="urn:wsdltypes.nmvs.eu:v%d.0">%s</%sResponse>' % (name, v, inner, name)
    return 200, envelope(reply_action, msg_id, out), 'v%d %s %s' % (v, name, code)


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def setup(self):
        self.request.do_handshake()               # in the worker thread, not in the accept loop
        super().setup()

    def send(self, status, body, ctype='application/soap+xml; charset=utf-8'):
        data = body.encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self.send(405, 'The NMVS hub stand-in answers SOAP requests (POST) only.\n', 'text/plain; charset=utf-8')

    def do_POST(self):
        if self.headers.get('Transfer-Encoding', '').lower() == 'chunked':
            data = b''
            while True:
                n = int(self.rfile.readline().split(b';')[0], 16)
                data += self.rfile.read(n)
                self.rfile.readline()
                if n == 0:
                    break
        else:
            data = self.rfile.read(int(self.headers.get('Content-Length') or 0))
        service = next((s for s in SERVICES if self.path.rstrip('/').lower() == '/' + s.lower()), None)
        if service is None:
            return self.send(404, 'No service at %s\n' % self.path, 'text/plain; charset=utf-8')
        status, reply, line = answer(service, data)
        print('%s %s %s' % (datetime.datetime.now().strftime('%H:%M:%S'), self.path, line), flush=True)
        if VERBOSE:
            print('  >> %s\n  << %s' % (data.decode('utf-8', 'replace'), reply), flush=True)
        self.send(status, reply)

    def log_message(self, fmt, *args):
        if VERBOSE:
            sys.stderr.write('%s %s\n' % (self.address_string(), fmt % args))


class Server(socketserver.ThreadingMixIn, http.server.HTTPServer):
    daemon_threads = True
    allow_reuse_address = True

    def __init__(self, addr, context):
        super().__init__(addr, Handler)
        self.context = context

    def get_request(self):
        sock, addr = self.socket.accept()
        return self.context.wrap_socket(sock, server_side=True, do_handshake_on_connect=False), addr

    def handle_error(self, request, client_address):
        if VERBOSE:
            super().handle_error(request, client_address)


def main():
    global VERBOSE
    ap = argparse.ArgumentParser(description='NMVS hub stand-in')
    ap.add_argument('--settings', default=os.path.join(HERE, 'settings.json'))
    ap.add_argument('-v', action='store_true', help='print every request and reply')
    args = ap.parse_args()
    VERBOSE = args.v
    base = os.path.dirname(os.path.abspath(args.settings))
    cfg = json.load(open(args.settings, encoding='utf-8'))
    env_path = os.path.join(base, cfg['sample_env'])
    env, stubs = read_env(env_path), os.path.dirname(os.path.abspath(env_path))
    certs = [os.path.join(stubs, env[k]) for k in ('HUB_CERT', 'HUB_KEY', 'CA_CERT')]
    if not all(os.path.isfile(f) for f in certs):
        subprocess.check_call(['sh', os.path.join(stubs, 'certs', 'make_certs.sh')])
    ACCOUNT.update(login=env['MVO_CLIENT_LOGIN_ID'], user=env['MVO_USER_ID'], password=env['MVO_PASSWORD'])
    load_packs(os.path.join(base, cfg['packs']))
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    ctx.minimum_version = ssl.TLSVersion.TLSv1_2
    ctx.load_cert_chain(certs[0], certs[1])
    ctx.load_verify_locations(certs[2])
    ctx.verify_mode = ssl.CERT_REQUIRED
    srv = Server((cfg['host'], int(cfg['port'])), ctx)
    print('NMVS hub stand-in on https://%s:%s/ (%d packs, %d products)' % (cfg['host'], cfg['port'], len(PACKS), len(PRODUCTS)), flush=True)
    try:
        srv.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    main()
