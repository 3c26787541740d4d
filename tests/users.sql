-- t_off shares t_alice's nickname, so the user picker must tell users apart by id.
REPLACE INTO users (userId, pwd, nickname, Enabled) VALUES
    ('t_alice', 'pw1', '爱丽丝', 1),
    ('t_bob', 'pw2', 'Bob', 1),
    ('t_off', 'pw3', '爱丽丝', 0);
