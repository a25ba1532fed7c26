all: bin/shop.dll App_Data/shop.db

bin/shop.dll: $(shell find src -name '*.cs')
	mkdir -p bin
	mcs -t:library -out:$@ -r:System.Web -r:System.Web.Extensions -r:System.Data -r:System.Configuration -r:Mono.Data.Sqlite $^

App_Data/shop.db:
	sqlite3 $@ < App_Data/schema.sql

run: all
	fastcgi-mono-server4 /applications=/:$(CURDIR) /socket=tcp:127.0.0.1:9001 > fastcgi.log 2>&1 & echo $$! > fastcgi.pid
	nginx -p $(CURDIR)/ -c nginx.conf
	@echo http://127.0.0.1:8080/admin/link/LinkList.aspx

stop:
	-kill `cat fastcgi.pid` `cat nginx.pid` && tail --pid=`cat fastcgi.pid` -f /dev/null

test: all
	bash tests/run.sh
