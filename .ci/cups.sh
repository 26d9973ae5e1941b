#!/bin/bash
# Receipt printer stand-in: Debian's CUPS with the cups-pdf printer "PDF" (packages cups, printer-driver-cups-pdf;
# poppler-utils for pdftotext). A print lands as a PDF in ~/PDF of the printing user (root: /root/PDF), or in
# /var/spool/cups-pdf/ANONYMOUS for anonymous jobs. A running scheduler and an existing printer are left as they are.
set -e
if ! lpstat -r 2>/dev/null | grep -q 'is running'; then
  mkdir -p /run/cups
  cupsd
  for i in $(seq 30); do lpstat -r 2>/dev/null | grep -q 'is running' && break; sleep 1; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
  PPD=$(ls /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null || echo lsb/usr/cups-pdf/CUPS-PDF_opt.ppd)
  lpadmin -p PDF -v cups-pdf:/ -E -P "$PPD"
fi
lpadmin -d PDF
lpstat -p PDF
