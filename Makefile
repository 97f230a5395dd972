ZWCSCalculator.exe: src/*/*.cs stubs/*.cs
	mcs -out:$@ -r:System.Windows.Forms $^

test:
	mcs -out:Tests.exe -main:Tests -r:System.Windows.Forms -recurse:'*.cs'
	mono Tests.exe
