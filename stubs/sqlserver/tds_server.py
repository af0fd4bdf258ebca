#!/usr/bin/env python3
"""Stand-in for Microsoft SQL Server (the server holding the pharmacy's WEGA database).

Speaks enough TDS 7.2-7.4 for Mono's System.Data.SqlClient (the corefx SqlClient with managed
SNI, which sends PRELOGIN and then a TDS 7.4 LOGIN7): pre-login without encryption, SQL login,
SQL batches, RPC sp_executesql with typed parameters, result sets, row counts, errors and
attention. Each database is a SQLite file <data>/<DBNAME>.sqlite; T-SQL forms the programs send
are translated to SQLite (see translate()). Python 3 standard library only.

Start: python3 tds_server.py [--settings settings.json] [-v]
"""
import argparse, datetime, json, os, re, socketserver, sqlite3, struct, sys, threading, uuid

HERE = os.path.dirname(os.path.abspath(__file__))
SQLBATCH, RPC, REPLY, ATTENTION, LOGIN7, PRELOGIN = 0x01, 0x03, 0x04, 0x06, 0x10, 0x12
DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x01, 0x02, 0x10, 0x20
DONE, DONEPROC, DONEINPROC = 0xFD, 0xFE, 0xFF
CURCMD = {'select': 0xC1, 'insert': 0xC3, 'delete': 0xC4, 'update': 0xC5}
COLLATION = bytes.fromhex('0904d00034')          # SQL_Latin1_General_CP1_CI_AS, code page 1252
NOW = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')"
SERVER_NAME = 'TDS-STANDIN'
VERBOSE = False
LOG_LOCK = threading.Lock()


class SqlError(Exception):
    def __init__(self, number, msg, cls=16, state=1):
        super().__init__(msg)
        self.number, self.msg, self.cls, self.state = number, msg, cls, state


# ---------------------------------------------------------------- token builders
def bvarchar(s):
    return bytes([len(s)]) + s.encode('utf-16-le')


def usvarchar(s):
    return struct.pack('<H', len(s)) + s.encode('utf-16-le')


def token(tok, body):
    return bytes([tok]) + struct.pack('<H', len(body)) + body


def envchange(kind, new, old=''):
    return token(0xE3, bytes([kind]) + bvarchar(new) + bvarchar(old))


def message(e, info=False):
    body = struct.pack('<iBB', e.number, e.state, e.cls) + usvarchar(e.msg) + bvarchar(SERVER_NAME) \
        + bvarchar('') + struct.pack('<i', 1)
    return token(0xAB if info else 0xAA, body)


def done(tok, status=0, curcmd=0, count=0):
    return struct.pack('<BHHQ', tok, status, curcmd, count)


def plp(b):
    if b is None:
        return b'\xff' * 8
    return struct.pack('<Q', len(b)) + (struct.pack('<I', len(b)) + b if b else b'') + b'\0\0\0\0'


def to_datetime(v):
    d = v - datetime.datetime(1900, 1, 1)
    ticks = round((d.seconds + d.microseconds / 1e6) * 300)
    return struct.pack('<iI', d.days + ticks // 25920000, ticks % 25920000)


def result_set(names, rows):
    """COLMETADATA + ROW tokens; each column's TDS type is chosen from the values it holds."""
    cols = list(zip(*rows)) if rows else [[] for _ in names]
    meta, enc = [], []
    for vals in cols:
        kinds = {type(v) for v in vals if v is not None}
        if kinds and kinds <= {int, bool}:
            big = any(not -2**31 <= v < 2**31 for v in vals if v is not None)
            n = 8 if big else 4
            meta.append(bytes([0x26, n]))
            enc.append(lambda v, n=n: b'\0' if v is None else bytes([n]) + int(v).to_bytes(n, 'little', signed=True))
        elif kinds and kinds <= {int, bool, float}:
            meta.append(b'\x6d\x08')
            enc.append(lambda v: b'\0' if v is None else b'\x08' + struct.pack('<d', v))
        elif kinds == {datetime.datetime}:
            meta.append(b'\x6f\x08')
            enc.append(lambda v: b'\0' if v is None else b'\x08' + to_datetime(v))
        elif kinds == {bytes}:                                   # varbinary(max)
            meta.append(b'\xa5\xff\xff')
            enc.append(plp)
        else:                                                    # nvarchar(max)
            meta.append(b'\xe7\xff\xff' + COLLATION)
            enc.append(lambda v: plp(None if v is None else str(v).encode('utf-16-le')))
    out = bytearray(b'\x81' + struct.pack('<H', len(names)))
    for name, m in zip(names, meta):
        out += struct.pack('<IH', 0, 0x0009) + m + bvarchar(name[:128])
    for r in rows:
        out += b'\xd1' + b''.join(f(v) for f, v in zip(enc, r))
    return bytes(out)


# ---------------------------------------------------------------- RPC parameter decoding
def read_param(data, p, name):
    """Reads TYPE_INFO and value of one RPC parameter; returns (python value, new offset)."""
    t = data[p]; p += 1
    if t in (0x26, 0x68, 0x6D, 0x6E, 0x6F, 0x24, 0x6A, 0x6C, 0x28, 0x29, 0x2A, 0x2B):
        scale = 0
        if t in (0x6A, 0x6C):
            scale = data[p + 2]; p += 3
        elif t in (0x29, 0x2A, 0x2B):
            scale = data[p]; p += 1
        elif t != 0x28:
            p += 1
        n = data[p]; b = data[p + 1:p + 1 + n]; p += 1 + n
        if n == 0:
            return None, p
        if t in (0x26, 0x68):
            return int.from_bytes(b, 'little', signed=(n > 1)), p
        if t == 0x6D:
            return struct.unpack('<d' if n == 8 else '<f', b)[0], p
        if t == 0x6E:
            hi, lo = struct.unpack('<iI', b) if n == 8 else (0, struct.unpack('<i', b)[0])
            return ((hi << 32) + lo if n == 8 else lo) / 10000, p
        if t == 0x6F:
            if n == 8:
                days, ticks = struct.unpack('<iI', b); secs = ticks / 300
            else:
                days, mins = struct.unpack('<HH', b); secs = mins * 60
            v = datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, seconds=secs)
            return v.strftime('%Y-%m-%d %H:%M:%S.%f')[:23], p
        if t == 0x24:
            return str(uuid.UUID(bytes_le=bytes(b))).upper(), p
        if t in (0x6A, 0x6C):
            v = int.from_bytes(b[1:], 'little') * (1 if b[0] else -1)
            return (v / 10 ** scale) if scale else v, p
        return date_time(t, bytes(b), scale), p
    if t in (0xA7, 0xAF, 0xE7, 0xEF, 0xA5, 0xAD):                 # (n)(var)char, (var)binary
        maxlen = struct.unpack_from('<H', data, p)[0]; p += 2
        if t not in (0xA5, 0xAD):
            p += 5
        if maxlen == 0xFFFF:                                          # PLP (max types)
            total = struct.unpack_from('<Q', data, p)[0]; p += 8
            if total == 0xFFFFFFFFFFFFFFFF:
                return None, p
            b = bytearray()
            while True:
                n = struct.unpack_from('<I', data, p)[0]; p += 4
                if n == 0:
                    break
                b += data[p:p + n]; p += n
        else:
            n = struct.unpack_from('<H', data, p)[0]; p += 2
            if n == 0xFFFF:
                return None, p
            b = data[p:p + n]; p += n
        return decode_chars(t, bytes(b)), p
    if t in (0x23, 0x63, 0x22):                                      # text, ntext, image
        p += 4 + (5 if t != 0x22 else 0)
        n = struct.unpack_from('<I', data, p)[0]; p += 4
        if n == 0xFFFFFFFF:
            return None, p
        return decode_chars(t, bytes(data[p:p + n])), p + n
    raise SqlError(8016, 'The incoming tabular data stream (TDS) remote procedure call (RPC) protocol '
                         f'stream is incorrect. Parameter {name}: data type 0x{t:02X} is unknown to the stand-in.')


def date_time(t, b, scale):
    """date (0x28), time (0x29), datetime2 (0x2A) and datetimeoffset (0x2B) values as text."""
    tl = {0x28: 0, 0x29: len(b), 0x2A: len(b) - 3, 0x2B: len(b) - 5}[t]
    days = int.from_bytes(b[tl:tl + 3], 'little') if t != 0x29 else 0
    v = datetime.datetime(1, 1, 1) + datetime.timedelta(days=days, seconds=int.from_bytes(b[:tl], 'little') / 10 ** scale)
    if t == 0x2B:                                                     # UTC time + offset in minutes
        off = struct.unpack('<h', b[-2:])[0]
        v += datetime.timedelta(minutes=off)
        return v.strftime('%Y-%m-%d %H:%M:%S.%f ') + '%s%02d:%02d' % ('-' if off < 0 else '+', abs(off) // 60, abs(off) % 60)
    return v.strftime({0x28: '%Y-%m-%d', 0x29: '%H:%M:%S.%f', 0x2A: '%Y-%m-%d %H:%M:%S.%f'}[t])


def decode_chars(t, b):
    if t in (0xE7, 0xEF, 0x63):
        return b.decode('utf-16-le')
    if t in (0xA7, 0xAF, 0x23):
        return b.decode('cp1252', errors='replace')
    return b


# ---------------------------------------------------------------- T-SQL -> SQLite
def split_literals(sql):
    lits = []

    def keep(m):
        lits.append(m.group(0))
        return '\0%d\0' % (len(lits) - 1)
    return re.sub(r"'(?:[^']|'')*'", keep, sql), lits


def restore(s, lits):
    return re.sub(r'\0(\d+)\0', lambda m: lits[int(m.group(1))], s)


def translate(stmt):
    """Rewrites the T-SQL forms the programs send into SQLite (string literals left alone)."""
    s, lits = split_literals(stmt)
    I = re.I
    s = re.sub(r'\bwith\s*\(\s*nolock\s*\)', ' ', s, flags=I)
    s = re.sub(r'\bisnull\s*\(', 'ifnull(', s, flags=I)
    s = re.sub(r'\bgetdate\s*\(\s*\)', NOW, s, flags=I)
    s = re.sub(r'\b(scope_identity\s*\(\s*\)|@@identity)', 'last_insert_rowid()', s, flags=I)
    s = re.sub(r'@@rowcount\b', 'changes()', s, flags=I)
    s = re.sub(r'\blen\s*\(', 'length(', s, flags=I)
    s = re.sub(r'\bN(?=\0)', '', s)                                     # N'...' literals
    s = re.sub(r'\b(?:numeric|decimal|bigint|int|smallint)\s*(?:\(\s*\d+\s*(?:,\s*\d+\s*)?\))?\s+identity\s*'
               r'(?:\(\s*\d+\s*,\s*\d+\s*\))?', 'integer primary key autoincrement', s, flags=I)
    s = re.sub(r'\(\s*select\s+top\s*\(?\s*(\d+)\s*\)?\s+([^()]*)\)', r'(select \2 limit \1)', s, flags=I)
    m = re.match(r'\s*select\s+(distinct\s+)?top\s*\(?\s*(\d+)\s*\)?\s+(.*)$', s, flags=I | re.S)
    if m:
        s = 'select %s%s limit %s' % (m.group(1) or '', m.group(3).rstrip(), m.group(2))
    return restore(s, lits)


def sqlite_error(e):
    """Maps a SQLite error to SQL Server's number and message."""
    msg = str(e)
    for pat, num, fmt in (
            (r'no such table: (?:\w+\.)?(\S+)', 208, "Invalid object name '{}'."),
            (r'no such column: (\S+)', 207, "Invalid column name '{}'."),
            (r'near "(.*)": syntax error', 102, "Incorrect syntax near '{}'."),
            (r'table (\S+) already exists', 2714, "There is already an object named '{}' in the database."),
            (r'binding parameter [:@$]?(\w+)', 137, 'Must declare the scalar variable "@{}".'),
            (r'UNIQUE constraint failed: (.*)', 2627, 'Violation of UNIQUE KEY constraint. Cannot insert duplicate key ({}).'),
            (r'NOT NULL constraint failed: (.*)', 515, "Cannot insert the value NULL into column '{}'; column does not allow nulls.")):
        m = re.search(pat, msg)
        if m:
            return SqlError(num, fmt.format(m.group(1)))
    return SqlError(50000, msg)


class Params(dict):
    """Parameter values by name without '@', case-insensitive like SQL Server."""
    def __getitem__(self, k):
        return dict.__getitem__(self, k.lower())


def to_datetime_value(b):
    s = b.decode()
    for f in ('%Y-%m-%d %H:%M:%S.%f', '%Y-%m-%d %H:%M:%S', '%Y-%m-%dT%H:%M:%S.%f', '%Y-%m-%dT%H:%M:%S', '%Y-%m-%d'):
        try:
            return datetime.datetime.strptime(s, f)
        except ValueError:
            pass
    return s


for _t in ('datetime', 'smalldatetime', 'datetime2', 'date'):
    sqlite3.register_converter(_t, to_datetime_value)


# ---------------------------------------------------------------- connection handler
class Handler(socketserver.BaseRequestHandler):
    def setup(self):
        self.cfg, self.db, self.packet_size, self.pkt_id = self.server.cfg, None, 4096, 0

    def log(self, *a):
        if VERBOSE:
            with LOG_LOCK:
                sys.stderr.write(' '.join(['[%s]' % self.client_address[1]] + [str(x) for x in a]) + '\n')
                sys.stderr.flush()

    def read_message(self):
        data, kind, status = bytearray(), None, 0
        while not status & 1:
            head = self.recv_exact(8)
            if head is None:
                return None, None
            kind, status, length = struct.unpack('>BBH', head[:4])
            body = self.recv_exact(length - 8)
            if body is None:
                return None, None
            data += body
        return kind, bytes(data)

    def recv_exact(self, n):
        buf = bytearray()
        while len(buf) < n:
            chunk = self.request.recv(n - len(buf))
            if not chunk:
                return None
            buf += chunk
        return bytes(buf)

    def send(self, payload, kind=REPLY):
        step = self.packet_size - 8
        chunks = [payload[i:i + step] for i in range(0, len(payload), step)] or [b'']
        out = bytearray()
        for i, c in enumerate(chunks):
            self.pkt_id = (self.pkt_id + 1) % 256
            out += struct.pack('>BBHHBB', kind, 1 if i == len(chunks) - 1 else 0, len(c) + 8, 0, self.pkt_id, 0) + c
        self.request.sendall(out)

    def handle(self):
        self.log('connected')
        try:
            while True:
                kind, data = self.read_message()
                if kind is None:
                    break
                if kind == PRELOGIN:
                    self.send(self.prelogin())
                elif kind == LOGIN7:
                    reply, ok = self.login(data)
                    self.send(reply)
                    if not ok:
                        break
                elif self.db is None:
                    break                                       # anything else before login
                elif kind == ATTENTION:                         # cancel: the reply was sent already
                    self.log('attention')
                    self.send(done(DONE, DONE_ATTN))
                elif kind in (SQLBATCH, RPC):
                    try:
                        self.check_db()
                        reply = self.batch(data) if kind == SQLBATCH else self.rpc(data)
                    except SqlError as e:
                        reply = message(e) + done(DONEPROC if kind == RPC else DONE, DONE_ERROR)
                    except Exception as e:                      # never lose the connection
                        reply = message(SqlError(50000, 'Stand-in internal error: %r' % e)) + done(DONE, DONE_ERROR)
                    self.send(reply)
                else:
                    self.send(message(SqlError(50000, 'Request type 0x%02X is not supported by the stand-in.' % kind))
                              + done(DONE, DONE_ERROR))
        except (ConnectionError, OSError):
            pass
        finally:
            if self.db:
                self.db.close()
            self.log('closed')

    def prelogin(self):
        opts = [(0, bytes([15, 0, 0x07, 0xD0, 0, 0])), (1, b'\x02'), (2, b'\x00'), (3, b''), (4, b'\x00')]
        off, head, body = 5 * len(opts) + 1, b'', b''
        for o, v in opts:
            head += struct.pack('>BHH', o, off + len(body), len(v))
            body += v
        return head + b'\xff' + body

    def login(self, d):
        def field(at):
            o, n = struct.unpack_from('<HH', d, at)
            return d[o:o + 2 * n]
        tds = struct.unpack_from('<I', d, 4)[0]
        self.packet_size = max(512, min(32767, struct.unpack_from('<I', d, 8)[0] or 4096))
        user = field(40).decode('utf-16-le')
        pwd = bytes(((b ^ 0xA5) << 4 & 0xF0) | ((b ^ 0xA5) >> 4) for b in field(44)).decode('utf-16-le')
        dbname = field(68).decode('utf-16-le') or 'master'
        self.log('login', user, dbname, 'TDS 0x%08X' % tds)
        if tds < 0x72000000:
            return message(SqlError(50000, 'The stand-in speaks TDS 7.2 or later only.', 20)) + done(DONE, DONE_ERROR), False
        failed = SqlError(18456, "Login failed for user '%s'." % user, 14)
        if user.lower() != self.cfg['login'].lower() or pwd != self.cfg['password']:
            return message(failed) + done(DONE, DONE_ERROR), False
        try:
            name = self.open_db(dbname)
        except SqlError as e:
            return message(e) + message(failed) + done(DONE, DONE_ERROR), False
        ver = tds if tds in (0x72090002, 0x730A0003, 0x730B0003) else 0x74000004
        ack = b'\x01' + struct.pack('>I', ver) + bvarchar('Microsoft SQL Server') + bytes([15, 0, 0x07, 0xD0])
        return (envchange(1, name, 'master') + token(0xE3, b'\x07\x05' + COLLATION + b'\x00')
                + token(0xAD, ack) + envchange(4, str(self.packet_size), '4096') + done(DONE)), True

    def open_db(self, name):
        folder = self.cfg['data_dir']
        files = {f[:-7].lower(): f for f in os.listdir(folder) if f.lower().endswith('.sqlite')} if os.path.isdir(folder) else {}
        if name.lower() not in files:
            raise SqlError(4060, 'Cannot open database "%s" requested by the login. The login failed.' % name, 11)
        path = os.path.join(folder, files[name.lower()])
        db = sqlite3.connect(path, timeout=30, isolation_level=None, detect_types=sqlite3.PARSE_DECLTYPES,
                             check_same_thread=False)
        if self.db:
            self.db.close()
        self.db, self.db_name, self.db_file = db, files[name.lower()][:-7], (path, os.stat(path).st_ino)
        return self.db_name

    def check_db(self):
        """Reopens the database when its file was replaced (make_sample_db.sh) under a pooled connection."""
        path, ino = self.db_file
        try:
            if os.stat(path).st_ino != ino:
                self.open_db(self.db_name)
        except OSError:
            raise SqlError(4060, 'Cannot open database "%s" requested by the login. The login failed.' % self.db_name, 11)

    # -- requests
    def skip_headers(self, d):
        return struct.unpack_from('<I', d, 0)[0]                       # ALL_HEADERS total length

    def batch(self, d):
        out, err = self.run(d[self.skip_headers(d):].decode('utf-16-le'), Params(), DONE)
        if not out:
            return done(DONE)
        struct.pack_into('<H', out, len(out) - 12, struct.unpack_from('<H', out, len(out) - 12)[0] & ~DONE_MORE)
        return bytes(out)

    def rpc(self, d):
        p = self.skip_headers(d)
        n = struct.unpack_from('<H', d, p)[0]; p += 2
        if n == 0xFFFF:
            pid = struct.unpack_from('<H', d, p)[0]; p += 2
            proc = 'sp_executesql' if pid == 10 else 'procedure id %d' % pid
        else:
            proc = d[p:p + 2 * n].decode('utf-16-le'); p += 2 * n
        p += 2                                                          # option flags
        if proc.lower() not in ('sp_executesql', 'sys.sp_executesql'):
            raise SqlError(2812, "Could not find stored procedure '%s'." % proc)
        values, params = [], Params()
        while p < len(d):
            n = d[p]; name = d[p + 1:p + 1 + 2 * n].decode('utf-16-le'); p += 1 + 2 * n + 1
            v, p = read_param(d, p, name)
            if len(values) >= 2 and name:
                params[name.lstrip('@').lower()] = v
            values.append(v)
        if not values:
            raise SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.")
        out, err = self.run(values[0], params, DONEINPROC)
        return bytes(out) + struct.pack('<Bi', 0x79, -6 if err else 0) + done(DONEPROC, DONE_ERROR if err else 0)

    def run(self, sql, params, done_tok):
        """Runs the statements of a batch one by one; an error ends the batch with an ERROR token."""
        protected, lits = split_literals(sql)
        out = bytearray()
        for part in protected.split(';'):
            stmt = restore(part, lits).strip()
            if not stmt:
                continue
            self.log('sql', ' '.join(stmt.split())[:300], dict(params) if params else '')
            try:
                out += self.execute(stmt, params, done_tok)
            except (sqlite3.Error, SqlError) as e:
                e = sqlite_error(e) if isinstance(e, sqlite3.Error) else e
                self.log('error', e.number, e.msg)
                out += message(e) + done(done_tok, DONE_ERROR | DONE_MORE)
                return out, True
        return out, False

    def execute(self, stmt, params, done_tok):
        m = re.match(r'\s*(\w+)', stmt)
        word = m.group(1).lower() if m else ''
        if word == 'set':                                               # session options: ignored
            return done(done_tok, DONE_MORE)
        if word == 'use':
            name = self.open_db(stmt.split(None, 1)[1].strip().strip('[];'))
            return envchange(1, name, name) + done(done_tok, DONE_MORE)
        m = re.match(r'\s*alter\s+table\s+\[?(\w+)\]?\s+(?:with\s+n?o?check\s+)?add\s+constraint\s+\[?\w+\]?\s+'
                     r'primary\s+key\s*(?:clustered|nonclustered)?\s*\(([^)]*)\)\s*$', stmt, re.I)
        if m:                                   # SQLite cannot add a key; fine when it is the key already
            pk = [r[1].lower() for r in self.db.execute('pragma table_info(%s)' % m.group(1)) if r[5]]
            if not pk:
                raise SqlError(4902, "Cannot find the object \"%s\" because it does not exist or you do not have permissions." % m.group(1))
            if pk != [c.strip(' []').lower() for c in m.group(2).split(',')]:
                raise SqlError(1779, "Table '%s' already has a primary key defined on it." % m.group(1))
            return done(done_tok, DONE_MORE)
        cur = self.db.execute(translate(stmt), params)
        if cur.description is not None:
            rows = cur.fetchall()
            return result_set([c[0] for c in cur.description], rows) + done(done_tok, DONE_MORE | DONE_COUNT, 0xC1, len(rows))
        if word in CURCMD:
            return done(done_tok, DONE_MORE | DONE_COUNT, CURCMD[word], max(cur.rowcount, 0))
        return done(done_tok, DONE_MORE)


class Server(socketserver.ThreadingMixIn, socketserver.TCPServer):
    daemon_threads = True
    allow_reuse_address = True


def load_settings(path):
    with open(path, encoding='utf-8') as f:
        cfg = json.load(f)
    cfg.setdefault('host', '127.0.0.1'); cfg.setdefault('port', 1433); cfg.setdefault('data_dir', 'data')
    cfg['data_dir'] = os.path.join(os.path.dirname(os.path.abspath(path)), cfg['data_dir'])
    return cfg


def main():
    global VERBOSE
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument('--settings', default=os.path.join(HERE, 'settings.json'))
    ap.add_argument('-v', '--verbose', action='store_true', help='log connections and statements to stderr')
    a = ap.parse_args()
    VERBOSE = a.verbose
    cfg = load_settings(a.settings)
    srv = Server((cfg['host'], int(cfg['port'])), Handler)
    srv.cfg = cfg
    print('TDS stand-in listening on %s:%s, databases in %s' % (cfg['host'], cfg['port'], cfg['data_dir']), flush=True)
    try:
        srv.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        srv.server_close()


if __name__ == '__main__':
    main()
