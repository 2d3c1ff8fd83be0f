#!/usr/bin/env bash
# Installs what SimplePDFTools needs on Debian: Mono to run the net48 build, libgdiplus for
# System.Drawing, Xvfb for a display, poppler-utils for the QuickPDF stand-in.
set -e
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null \
  || ! command -v pdftoppm >/dev/null || ! command -v xauth >/dev/null || [ ! -e /usr/lib/libgdiplus.so.0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends \
    mono-devel libgdiplus xvfb xauth poppler-utils fonts-dejavu-core
fi
