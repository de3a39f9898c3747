#!/usr/bin/env bash
# Starts the printer the programs print to: CUPS (cupsd) with the cups-pdf queue "PDF"
# (Debian printer-driver-cups-pdf). Each printed job becomes a PDF file in ~/PDF.
# Safe to run again: it starts cupsd only when it is not running and adds the queue only once.
set -e
running() { lpstat -r 2>/dev/null | grep -q "is running"; }
if ! running; then
  cupsd
  for i in $(seq 1 50); do
    running && break
    sleep 0.2
  done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
mkdir -p "$HOME/PDF"
