-- MCU database: the DPU table and the strip task table. The MCU's INSERTs name no columns,
-- so the column order here is part of the contract.
CREATE TABLE IF NOT EXISTS tbl_device (
    id VARCHAR(64) NOT NULL PRIMARY KEY,
    name VARCHAR(255) NOT NULL,
    ip VARCHAR(64) NOT NULL,
    port INT NOT NULL,
    dev_type INT NOT NULL
);

CREATE TABLE IF NOT EXISTS tbl_strip_task (
    strip_no INT NOT NULL,
    status INT NOT NULL,
    dev_id VARCHAR(64),
    info MEDIUMTEXT
);
