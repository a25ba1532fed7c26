CREATE TABLE Link (Uid INTEGER PRIMARY KEY, linkTitle, linkImg, sort, linkUrl, show);
CREATE TABLE AdminLog (Uid INTEGER PRIMARY KEY, adminName, logText, logType, logTime);
