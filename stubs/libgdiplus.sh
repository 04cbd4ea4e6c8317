#!/usr/bin/env bash
# Builds libgdiplus with cairo text from Debian's own source, once per machine.
# Why: Debian's libgdiplus 6.1 is built with Pango text, and with it no font from a
# PrivateFontCollection can be measured: Form1_Load, which loads Binggrae.ttf, throws
# "The requested FontFamily could not be found" and the program ends before its window shows.
# The same source built with cairo text works. The source is built in .build/ (git ignores it);
# the library and a copy of /etc/mono/config whose gdiplus entries point at it go to
# /usr/local/lib/libgdiplus-cairo/. Start and test run Mono with
# MONO_CONFIG=/usr/local/lib/libgdiplus-cairo/config.
set -eu
dest=/usr/local/lib/libgdiplus-cairo
[ -f "$dest/config" ] && exit 0
work="$(cd "$(dirname "$0")/.." && pwd)/.build/libgdiplus"
sed 's/^Types: deb$/Types: deb-src/' /etc/apt/sources.list.d/debian.sources > /etc/apt/sources.list.d/deb-src.sources
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get build-dep -y libgdiplus
rm -rf "$work" && mkdir -p "$work" && cd "$work"
apt-get source libgdiplus
cd libgdiplus-*/
sed -i 's/text_v=default/text_v=cairo/' configure
./configure && make -C src -j"$(nproc)"
mkdir -p "$dest"
cp src/.libs/libgdiplus.so.0 "$dest/"
sed "s|target=\"libgdiplus.so.0\"|target=\"$dest/libgdiplus.so.0\"|" /etc/mono/config > "$dest/config"
