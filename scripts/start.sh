#!/usr/bin/env bash
# Builds and starts SimplePDFTools with Mono. MONO_IOMAP=all lets the code's backslash paths
# stand; the folder after ';' on PATH holds gdiplus.dll, a link to Mono's libgdiplus, which
# frmRasterize looks for.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$top/src/SimplePDFTools.csproj" -v q -nologo >/dev/null
gdi="$top/src/bin/gdiplus"
mkdir -p "$gdi" && ln -sf /usr/lib/libgdiplus.so.0 "$gdi/gdiplus.dll"
export MONO_IOMAP=all PATH="$PATH:;$gdi"
exec mono "$top/src/bin/Debug/net48/SimplePDFTools.exe" "$@"
