#!/bin/sh
# Printer stand-in: Debian's CUPS with the cups-pdf printer "PDF" as the default printer.
# Printed pages land as PDF files in $HOME/PDF/. Running it again is harmless.
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
