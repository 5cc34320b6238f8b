#!/bin/bash
# Starts the server stand-in and the main program (GestionNet.exe) under Mono; under Xvfb when no DISPLAY is set.
# Usage: bash 018_ValdaRio/arranca.sh [program arguments]   (port: WSSTANDIN_PORT, default 8085)
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/WsStandIn/WsStandIn.csproj -v q -nologo
dotnet build 018_ValdaRio/ValdaRio.csproj -v q -nologo
# The program's dates are day-first (dd/MM/yyyy), as on the Spanish Windows it is written for.
export LANG=es_ES.UTF-8
# The printer's stand-in, where Debian's cups and printer-driver-cups-pdf are installed (as root): the CUPS queue PDF,
# the default printer, writes each print into ~/PDF/*.pdf.
if [ -x /usr/sbin/cupsd ] && [ -e /usr/lib/cups/backend/cups-pdf ] && [ "$(id -u)" = 0 ]; then
    pidof cupsd >/dev/null || /usr/sbin/cupsd
    /usr/sbin/lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
    /usr/sbin/lpadmin -d PDF
fi
PORT=${WSSTANDIN_PORT:-8085}
mono stubs/WsStandIn/bin/Debug/WsStandIn.exe --port "$PORT" &
SERVIDOR=$!
trap 'kill $SERVIDOR' EXIT
# Aplicacion.ConfigPath is CommonApplicationData/Sellebex/GestionNet (/usr/share under Mono), which the installer
# creates on Windows; the first start gets the preferences shipped with the program.
CONFIG=/usr/share/Sellebex/GestionNet
mkdir -p "$CONFIG"
[ -f "$CONFIG/Preferencias.config" ] || cp 018_ValdaRio/bin/Debug/Preferencias.config "$CONFIG/"
# The report templates go to Aplicacion.FilesPath\Frx (the same folder); a template already there is kept.
mkdir -p "$CONFIG/Frx"
cp -n 018_ValdaRio/bin/Debug/Frx/* "$CONFIG/Frx/"
# The program reads GestionNet.ver from the current folder.
cd 018_ValdaRio/bin/Debug
if [ -z "$DISPLAY" ]; then
    MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono GestionNet.exe -s "http://127.0.0.1:$PORT/pro" "$@"
else
    MONO_IOMAP=all mono GestionNet.exe -s "http://127.0.0.1:$PORT/pro" "$@"
fi
