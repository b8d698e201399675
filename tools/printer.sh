#!/usr/bin/env bash
# Starts CUPS and, where no queue exists, adds the cups-pdf printer as the default:
# Mono draws no print preview without an installed printer.
# `lpstat -r` exits 0 whether or not the scheduler runs, so its words are read; a cupsd that is
# still stopping (or a zombie left by one) is waited out and a new one started.
for i in $(seq 40); do
  lpstat -r 2>/dev/null | grep -q "is running" && break
  pgrep -x -r D,R,S cupsd >/dev/null || cupsd
  sleep 0.5
done
if ! lpstat -v 2>/dev/null | grep -q .; then
  lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
  lpadmin -d PDF
fi
