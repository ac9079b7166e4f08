CREATE TABLE waitlist (studid varchar(20), subjects varchar(50));
