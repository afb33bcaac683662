src/bin/RichTextBox.dll: src/*.cs
	mkdir -p src/bin
	mcs -target:library -r:System.Web -r:System.Data -out:$@ src/*.cs

run: src/bin/RichTextBox.dll
	cd src && fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 & nginx -c $(CURDIR)/nginx.conf

test: src/bin/RichTextBox.dll
	bash test.sh

.PHONY: run test
