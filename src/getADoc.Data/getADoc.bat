@echo off
rem GetADoc: /OpenAdocHelp opens help.html beside this file with the default program.
if /i "%~1"=="/OpenAdocHelp" start "" "%~dp0help.html"
