#!/bin/bash
# Builds the native stand-ins (libuser32.so, libgdi32.so, libwinmm.so) next to their sources,
# and writes layered-window/mono-config (/etc/mono/config without its gdi32 -> libgdiplus map).
# Not part of ClockWidget itself. Usage: stubs/build-native.sh
set -e
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
lw="$here/layered-window"
gcc -std=c99 -Wall -O2 -shared -fPIC -o "$lw/libgdi32.so" "$lw/gdi32.c" -l:libgdiplus.so.0
gcc -std=c99 -Wall -O2 -shared -fPIC -o "$lw/libuser32.so" "$lw/user32.c" -l:libgdiplus.so.0 -lX11
gcc -std=c99 -Wall -O2 -shared -fPIC -o "$here/winmm/libwinmm.so" "$here/winmm/winmm.c" -lm
grep -v gdi32 /etc/mono/config > "$lw/mono-config"
echo "built: $lw/libuser32.so $lw/libgdi32.so $here/winmm/libwinmm.so; config: $lw/mono-config"
