#!/bin/bash
# Starts what the programs and the tests talk to on this machine: MariaDB (127.0.0.1:3312) and the web stand-in
# (127.0.0.1:8090, state and log in bin/), the receipt printer (CUPS with cups-pdf, .ci/cups.sh) and the backup FTP
# server (Debian's python3-pyftpdlib on /tmp/zalretix-ftp: port 2121 with 011's account, 2122 with 005's) and the
# SMTP stand-in for the day-end e-mail (Debian's python3 smtpd on 127.0.0.1:2525, messages in /tmp/zalretix-smtp.log).
# The caller ID device's modem-line shim (stubs/PtyModem) is built into bin/ for the test command's LD_PRELOAD.
# No sound card here: ALSA's default device is a null one, else Mono's SoundPlayer never ends an alert sound.
# A service that already answers is left as it is.
set -e
export LANG=tr_TR.UTF-8
cd "$(dirname "$0")/.."
bash .ci/mariadb.sh >/dev/null
bash .ci/cups.sh >/dev/null
if ! curl -s -o /dev/null http://127.0.0.1:8090/_tester/state; then
  dotnet build stubs/WebStandin/WebStandin.csproj -v q -nologo >/dev/null
  (cd bin && nohup mono WebStandin.exe >/dev/null 2>&1 &)
  for i in $(seq 30); do curl -s -o /dev/null http://127.0.0.1:8090/_tester/state && break; sleep 1; done
fi
mkdir -p /tmp/zalretix-ftp
for f in "2121 backup@backup-host.example <ftp-password>" "2122 yedek@ornek.example FTP_PASSWORD"; do
  set -- $f
  (echo > /dev/tcp/127.0.0.1/$1) 2>/dev/null || nohup /usr/bin/python3 .ci/ftpd.py "$1" /tmp/zalretix-ftp "$2" "$3" >/dev/null 2>&1 &
done
(echo > /dev/tcp/127.0.0.1/2525) 2>/dev/null || nohup /usr/bin/python3 -u -m smtpd -n -c DebuggingServer 127.0.0.1:2525 >/tmp/zalretix-smtp.log 2>&1 &
mkdir -p bin && cc -shared -fPIC -o bin/libptymodem.so stubs/PtyModem/ptymodem.c -ldl
[ -f /etc/asound.conf ] || printf 'pcm.!default { type null }\n' > /etc/asound.conf
