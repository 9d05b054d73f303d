net start "VMnetDHCP"
