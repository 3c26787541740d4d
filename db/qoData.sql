-- The database that clsPram.SQLConnStr names, with the columns the code reads.
CREATE DATABASE IF NOT EXISTS qoData CHARACTER SET utf8mb4;
USE qoData;
CREATE TABLE IF NOT EXISTS users (
    userId   VARCHAR(50) NOT NULL PRIMARY KEY,
    pwd      VARCHAR(100) NOT NULL,
    nickname VARCHAR(50) NOT NULL,
    Enabled  INT NOT NULL DEFAULT 1
);
