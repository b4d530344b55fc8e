#!/bin/bash
# Installs from Debian what Crossword Publisher and its tests need, and makes the CUPS-PDF
# queue "PDF" the default printer. That queue stands in for the user's printer: under Mono,
# drawing a puzzle reads PageSettings.Landscape, which throws when no printer is installed.
set -e
if [ "$(id -u)" = 0 ]; then SUDO=; else SUDO=sudo; fi
need=
for p in mono-devel xvfb xauth cups printer-driver-cups-pdf xdotool xchm; do
	dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
	$SUDO apt-get update
	DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y $need
fi
pgrep -x cupsd >/dev/null || $SUDO cupsd
for i in $(seq 1 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || $SUDO lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_noopt.ppd -E
$SUDO lpadmin -d PDF
lpstat -d
