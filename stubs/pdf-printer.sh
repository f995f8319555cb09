#!/usr/bin/env bash
# Printer stand-in: Debian's CUPS with the cups-pdf virtual printer "PDF" as the default printer.
# Mono prints through CUPS; pages printed to "PDF" land as PDF files in ~/PDF (/etc/cups/cups-pdf.conf).
# Needs the packages cups and printer-driver-cups-pdf; run as root.
set -e
pgrep -x cupsd >/dev/null || cupsd
lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
