#!/bin/sh
# Stand-in for the Windows programs that Form1 starts and that do not exist here: the CP210x and
# FTDI driver installers, the CC2531 driver.bat and the device manager (devmgmt.msc). The build
# puts a copy at each of their paths. Run, it writes "<its own file name> started <arguments>" to
# stand-ins.log in the working folder and to stdout, and exits 0.
line="${0##*[/\\]} started $*"
echo "$line" >> stand-ins.log
echo "$line"
