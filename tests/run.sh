#!/usr/bin/env bash
# Builds the program and its tests, then runs them under Mono and Xvfb; ends with "P passed, F failed".
set -u
cd "$(dirname "$0")/.."
dotnet build tests/VisualTemplateDesigner.Tests.csproj -nologo -v q || exit 1
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
out=$(mktemp)
# No X input method: with one, libX11 crashes (XFilterEvent) after some main windows were made and closed.
# libgdiplus 6.1 now and then aborts the whole runner (double free in GdipDeleteFontFamily) and Mono's
# crash report then hangs: such a run is ended at once and run again, three times at most. So is a run
# that printed nothing for 5 minutes (hung), after Mono printed its threads' stacks (SIGQUIT). A runner
# that has printed its summary is ended too, whether or not its process would exit by itself.
# The runner runs under a subreaper (python3, PR_SET_CHILD_SUBREAPER) that reaps ended orphans at once,
# as a desktop's init does: this machine's first process reaps them a second or two late, and until then
# the preview server's ended processes still count by name in ApacheCtrl. Form1_Load then restarts the
# server and stops it again while it forks, and waits with no limit for a process that escaped the stop.
reaper='import ctypes, os, sys
ctypes.CDLL(None).prctl(36, 1)
p = os.fork()
if p == 0: os.execvp(sys.argv[1], sys.argv[1:])
while os.wait()[0] != p: pass'
# Mono's file dialog keeps its last folder in ~/.mono/mwf_config. Where that folder is gone (a removed
# checkout that ran the tests before), its Open button shows a message box that no test answers, and
# the file-dialog tests hang: the file is removed before each try.
for try in 1 2 3; do
  rm -f ~/.mono/mwf_config
  MONO_IOMAP=all MONO_WINFORMS_XIM_STYLE=disabled setsid python3 -c "$reaper" xvfb-run -a mono "$runner" tests/bin/Debug/net48/VisualTemplateDesigner.Tests.dll -noappdomain -verbose "$@" >"$out" 2>&1 &
  pid=$!
  quiet=0 size=0 hung=false
  while kill -0 "$pid" 2>/dev/null && ! grep -q -e 'Native Crash Reporting' -e 'Total: [0-9]' "$out"; do
    sleep 1; now=$(stat -c %s "$out")
    [ "$now" = "$size" ] && quiet=$((quiet + 1)) || quiet=0
    size=$now
    [ "$quiet" -lt 300 ] || { hung=true; pkill -QUIT -s "$pid" -x mono; sleep 5; break; }
  done
  sleep 1; kill -KILL -- -"$pid" 2>/dev/null; wait "$pid" 2>/dev/null
  $hung && printf '\nhung: no output for 5 minutes, in %s\n' "$(grep '\[STARTING\]' "$out" | tail -n 1 | sed -E 's/^ *| \[STARTING\]$//g')" >>"$out"
  cat "$out"
  line=$(grep -E 'Total: [0-9]+' "$out" | tail -n 1)
  [ -n "$line" ] && break
done
rm -f "$out"
[ -n "$line" ] || { echo "0 passed, 0 failed (the runner gave no summary)"; exit 1; }
n=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); e=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
f=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); s=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
echo "$((n - f - e - s)) passed, $f failed"
[ "$f" -eq 0 ] && [ "$e" -eq 0 ]
