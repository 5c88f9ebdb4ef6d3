#!/bin/sh
# Stand-in layout of the vendor's tool folder, C:\PADAUK_Tool\<version>\FPPA IDE.exe.
# Run it in the folder a program runs from: on Linux the code's Windows paths are literal
# names there. It makes, for each version given (default 0.98):
#   the folder  C:\PADAUK_Tool/<version>/  holding the stand-in "FPPA IDE.exe"
#     (Directory.Exists, GetDirectories and GetFiles look there), and
#   the file    C:\PADAUK_Tool\<version>\FPPA IDE.exe  (File.Exists checks that one name).
set -eu
ide="$(dirname "$0")/FPPA IDE.exe"
[ $# -gt 0 ] || set -- 0.98
for version in "$@"; do
    mkdir -p "C:\\PADAUK_Tool/$version"
    cp "$ide" "C:\\PADAUK_Tool/$version/FPPA IDE.exe"
    cp "$ide" "C:\\PADAUK_Tool\\$version\\FPPA IDE.exe"
done
