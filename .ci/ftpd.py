# The backup FTP server for 011 and 005: Debian's python3-pyftpdlib, serving one folder with one account on 127.0.0.1.
# Like most FTP servers it also answers SIZE in ASCII mode, which Mono's FtpWebRequest uses before a download.
# python3 .ci/ftpd.py PORT FOLDER USER PASSWORD
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class Handler(FTPHandler):
    def ftp_SIZE(self, path):
        tip, self._current_type = self._current_type, 'i'
        try:
            return FTPHandler.ftp_SIZE(self, path)
        finally:
            self._current_type = tip


port, folder, user, password = sys.argv[1:5]
Handler.authorizer = DummyAuthorizer()
Handler.authorizer.add_user(user, password, folder, perm='elradfmwMT')
FTPServer(('127.0.0.1', int(port)), Handler).serve_forever()
