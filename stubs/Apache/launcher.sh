#!/bin/sh
# Stand-in for the Apache server binary that ApacheCtrl.Apache starts as <ApacheDir>/<Apachename>.exe
# -f "<conf>" (the build copies this file there as Apache-Designer.exe). It runs Debian's apache2
# (packages apache2, libapache2-mod-php) on the written configuration, read as Apache on Windows
# reads it: '\' in paths is '/', and the byte order mark of Mono's Encoding.Default is dropped.
# ApacheCtrl counts and stops the server's processes by name, and Mono names a process after the
# file it runs (/proc/<pid>/exe, links resolved): so apache2 runs from a copy beside the
# configuration, named like this file without ".exe".
name=$(basename "$0" .exe)
[ "$1" = "-f" ] || { echo "usage: $0 -f <conf>" >&2; exit 2; }
conf=$(printf '%s' "$2" | tr '\\' '/')
sed -i -e '1s/^\xef\xbb\xbf//' -e 's#\\#/#g' "$conf" || exit 1
cp -u /usr/sbin/apache2 "$(dirname "$conf")/$name" || exit 1
exec "$(dirname "$conf")/$name" -f "$conf"
