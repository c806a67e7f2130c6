#!/bin/sh
# Printer stand-in: a CUPS queue that prints to PDF, made the default printer. Its PPD lists JIS B5
# at 516.5 x 729 points, the size at which Mono names the paper's Kind B5 (PrintBillDlg needs B5).
set -e
if ! lpstat -r | grep -q "is running"; then
    /usr/sbin/cupsd -f >/dev/null 2>&1 &
    for i in $(seq 1 50); do lpstat -r | grep -q "is running" && break; sleep 0.2; done
fi
ppd=$(mktemp --suffix=.ppd)
sed 's/518 727/516.5 729/g' /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd > "$ppd"
lpadmin -p VELVETIX-PDF -E -v cups-pdf:/ -P "$ppd"
lpoptions -d VELVETIX-PDF >/dev/null
rm -f "$ppd"
