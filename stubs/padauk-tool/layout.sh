#!/bin/sh
# Stand-in layout of the vendor's tool folder, C:\PADAUK_Tool\<version>\FPPA IDE.exe.
# Run it in the folder a program runs from: on Linux the code's Windows paths are literal
# names there. It makes, for each version given (default 0.98), the stand-in "FPPA IDE.exe" as
#   C:\PADAUK_Tool/<version>/FPPA IDE.exe  in the folder "C:\PADAUK_Tool"
#     (Directory.Exists, GetDirectories and GetFiles look there),
#   C:\PADAUK_Tool\<version>\FPPA IDE.exe  one literal file name (File.Exists checks it), and
#   C:/PADAUK_Tool/<version>/FPPA IDE.exe  in the folder "C:" (Mono's Process.Start turns the
#     backslashes of the program path into / and starts it from there).
set -eu
ide="$(dirname "$0")/FPPA IDE.exe"
[ $# -gt 0 ] || set -- 0.98
for version in "$@"; do
    mkdir -p "C:\\PADAUK_Tool/$version" "C:/PADAUK_Tool/$version"
    cp "$ide" "C:\\PADAUK_Tool/$version/FPPA IDE.exe"
    cp "$ide" "C:\\PADAUK_Tool\\$version\\FPPA IDE.exe"
    cp "$ide" "C:/PADAUK_Tool/$version/FPPA IDE.exe"
done
