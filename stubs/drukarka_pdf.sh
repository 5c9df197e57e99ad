#!/usr/bin/env bash
# ZASTĘPNIK drukarki: CUPS z drukarką PDF (cups-pdf, pakiety Debiana cups i printer-driver-cups-pdf),
# ustawioną jako domyślna. Wydruki programu trafiają jako pliki PDF do ~/PDF.
set -e
pgrep -x cupsd > /dev/null || /usr/sbin/cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r > /dev/null 2>&1 && break; sleep 1; done
lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
