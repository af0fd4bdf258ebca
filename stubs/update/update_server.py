#!/usr/bin/env python3
"""Stand-in for the maker's update service (wsActualizacoes.asmx, namespace http://services.example/)
and its download folder, as MelveTro's automatic update (tmrUpdate_Elapsed) uses them.

HTTP on 127.0.0.1:8099 (the address of the "ActualizacoesSoap" endpoint in MelveTro/App.config):
- POST /wsActualizacoes.asmx, SOAP 1.1 as the WCF client sends it (basicHttpBinding, XmlSerializerFormat):
  GetServiceVersions(pp, sname) answers, for sname "MelveTro", a DataTable with one row of ServiceVersion
  and ParentMinVersion, written as an ASMX service writes a DataTable (an inline xs:schema followed by a
  diffgram), which System.Data.DataTable reads back; GetFileDateTime(pp, FileName) answers the file's UTC
  date as yyyy-MM-ddTHH:mm:ss (the form the service compares), "" for another file.
- GET /downloads/SetupMVOService-Silent.exe serves the placeholder of that name beside this file (the
  update URL JalridorURL is then http://localhost:8099/downloads).
Values from the command line: --version (announced ServiceVersion; the service's own is 20231023),
--parent (ParentMinVersion, e.g. "WEGA:4.5.510|"), --file-date (default: the placeholder's date).
Python 3 standard library only.

Start: python3 update_server.py [--version 20991231] [--parent "WEGA:4.5.510|"] [--file-date ...] [-v]
"""
import argparse, datetime, http.server, os, re, socketserver
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
SETUP = 'SetupMVOService-Silent.exe'
ARGS = None

TABLE = '''<xs:schema id="NewDataSet" xmlns="" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:msdata="urn:schemas-microsoft-com:xml-msdata">
<xs:element name="NewDataSet" msdata:IsDataSet="true" msdata:MainDataTable="Versoes" msdata:UseCurrentLocale="true">
<xs:complexType><xs:choice minOccurs="0" maxOccurs="unbounded"><xs:element name="Versoes"><xs:complexType><xs:sequence>
<xs:element name="ServiceVersion" type="xs:string" minOccurs="0" /><xs:element name="ParentMinVersion" type="xs:string" minOccurs="0" />
</xs:sequence></xs:complexType></xs:element></xs:choice></xs:complexType></xs:element></xs:schema>
<diffgr:diffgram xmlns:msdata="urn:schemas-microsoft-com:xml-msdata" xmlns:diffgr="urn:schemas-microsoft-com:xml-diffgram-v1">
<DocumentElement xmlns="">{rows}</DocumentElement></diffgr:diffgram>'''
ROW = ('<Versoes diffgr:id="Versoes1" msdata:rowOrder="0"><ServiceVersion>{0}</ServiceVersion>'
       '<ParentMinVersion>{1}</ParentMinVersion></Versoes>')


def arg(body, name):
    m = re.search(r'<(?:\w+:)?%s\b[^>]*>([^<]*)<' % name, body)
    return m.group(1) if m else ''


def file_date():
    if ARGS.file_date:
        return ARGS.file_date
    mtime = os.path.getmtime(os.path.join(HERE, SETUP))
    return datetime.datetime.fromtimestamp(mtime, datetime.timezone.utc).strftime('%Y-%m-%dT%H:%M:%S')


class Handler(http.server.BaseHTTPRequestHandler):
    def send(self, status, body, ctype):
        data = body if isinstance(body, bytes) else body.encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        if self.path == '/downloads/' + SETUP:
            with open(os.path.join(HERE, SETUP), 'rb') as f:
                return self.send(200, f.read(), 'application/octet-stream')
        self.send(404, 'not found', 'text/plain')

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        op = self.headers.get('SOAPAction', '').strip('"').rsplit('/', 1)[-1]
        if op == 'GetServiceVersions':
            rows = ROW.format(escape(ARGS.version), escape(ARGS.parent)) if arg(body, 'sname') == 'MelveTro' else ''
            result = TABLE.format(rows=rows)
        elif op == 'GetFileDateTime':
            result = file_date() if arg(body, 'FileName') == SETUP else ''
        else:
            return self.send(500, fault('unknown operation ' + op), 'text/xml; charset=utf-8')
        if ARGS.verbose:
            print(op, body, result, sep='\n', flush=True)
        self.send(200, envelope('<{0}Response xmlns="http://services.example/"><{0}Result>{1}</{0}Result></{0}Response>'
                                .format(op, result)), 'text/xml; charset=utf-8')

    def log_message(self, fmt, *args):
        pass


def envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
            '<soap:Body>%s</soap:Body></soap:Envelope>' % body)


def fault(text):
    return envelope('<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>' % escape(text))


class Server(socketserver.ThreadingMixIn, http.server.HTTPServer):
    daemon_threads = True
    allow_reuse_address = True


def main():
    global ARGS
    ap = argparse.ArgumentParser(description='update service stand-in (wsActualizacoes)')
    ap.add_argument('--port', type=int, default=8099)
    ap.add_argument('--version', default='20991231', help='ServiceVersion announced for MelveTro')
    ap.add_argument('--parent', default='WEGA:4.5.510|', help='ParentMinVersion announced')
    ap.add_argument('--file-date', default='', help='UTC date of the installer, yyyy-MM-ddTHH:mm:ss')
    ap.add_argument('-v', '--verbose', action='store_true')
    ARGS = ap.parse_args()
    Server(('127.0.0.1', ARGS.port), Handler).serve_forever()


if __name__ == '__main__':
    main()
