; Stand-in for the installer's silent setup engine (InstallerUI.res.engine.exe), which the packaging
; script produces and which is not in this repository. Run with /S, it installs each file of the
; manifest under the common application data folder, appends an "i/N" line to
; %TEMP%\ecs_install_progress.txt after each file, stops with a non-zero exit code when
; %TEMP%\ecs_cancel.flag appears, and at the end writes the version to the 64-bit registry.
; InstallerUI.csproj compiles it with makensis, passing OUTFILE.
Target amd64-unicode
Name "ECSHub Connector for Revit"
OutFile "${OUTFILE}"
; The installer starts the engine without the shell, so it cannot raise elevation for it.
RequestExecutionLevel user

; These mirror 002_InstallerUI/res/manifest.json: its version and its files, in order.
!define VERSION "1.0.0"
!define FILE_COUNT 1

!macro InstallFile INDEX SOURCE DIR
  Call StopIfCancelled
  SetOutPath "$APPDATA\${DIR}"
  File "${SOURCE}"
  FileOpen $0 "$TEMP\ecs_install_progress.txt" a
  FileSeek $0 0 END
  FileWrite $0 "${INDEX}/${FILE_COUNT}$\r$\n"
  FileClose $0
!macroend

Function StopIfCancelled
  IfFileExists "$TEMP\ecs_cancel.flag" 0 +4
    Delete "$TEMP\ecs_cancel.flag"
    SetErrorLevel 1
    Quit
FunctionEnd

Section
  SetShellVarContext all
  Delete "$TEMP\ecs_cancel.flag"
  !insertmacro InstallFile 1 "..\..\003_RevitConnector\RevitConnector.addin" "Autodesk\Revit\Addins\2024"
  SetRegView 64
  WriteRegStr HKLM "Software\ECSHub Connector for Revit" "Version" "${VERSION}"
SectionEnd
