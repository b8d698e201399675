#!/usr/bin/env bash
# Starts CUPS and, where no queue exists, adds the cups-pdf printer as the default:
# Mono draws no print preview without an installed printer.
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
if ! lpstat -v 2>/dev/null | grep -q .; then
  lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
  lpadmin -d PDF
fi
