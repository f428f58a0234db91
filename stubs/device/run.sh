#!/bin/bash
# Starts the program with the CPAP device stand-in (stubs/device) in place of the device: builds both and the pty
# ioctl shim, writes the serial port's entry (HKLM\HARDWARE\DEVICEMAP\SERIALCOMM) into a scratch Mono registry,
# links <exe folder>/COM7 to the stand-in's pseudo-terminal, runs the program and stops the stand-in after it.
# Usage: bash stubs/device/run.sh [--no-device | stand-in options: --type fixed|auto|ezex, --nights N,
#        --provider COMPANY,PHONE,EMAIL, --state FILE]
set -e
cd "$(dirname "$0")/../.."
dotnet build src/GalnoVio.csproj -c Release
dotnet build stubs/device/DeviceStandIn.csproj -c Release
exe=$PWD/src/bin/Release/net48 tmp=$(mktemp -d) dev=
trap 'rm -rf "$tmp" "$exe/COM7"; [ -z "$dev" ] || kill $dev' EXIT
gcc -shared -fPIC -o "$tmp/libptyshim.so" stubs/device/ptyshim.c -ldl
if [ "$1" != --no-device ]; then
  mkdir -p "$tmp/LocalMachine/hardware/devicemap/serialcomm"
  echo '<values><value name="\Device\Silabser0" type="string">COM7</value></values>' \
    > "$tmp/LocalMachine/hardware/devicemap/serialcomm/values.xml"
  rm -f "$exe/COM7"
  mono stubs/device/bin/Release/net48/DeviceStandIn.exe --link "$exe/COM7" "$@" & dev=$!
  until [ -L "$exe/COM7" ]; do sleep 0.1; done
fi
x=(); [ -n "$DISPLAY" ] || x=(xvfb-run -a -s "-screen 0 1280x1024x24")
cd "$exe"
"${x[@]}" env MONO_IOMAP=all MONO_REGISTRY_PATH="$tmp" LD_PRELOAD="$tmp/libptyshim.so" mono GalnoVio.exe
