-- Schema of the local user store sc_user.fdb (a SQLite file), as UserModel.ssdl maps it.
-- 9999 is the administrator (its password is set by the settings screen).
CREATE TABLE IF NOT EXISTS "User" (
  "UserID"   integer PRIMARY KEY,
  "UserName" nvarchar,
  "Password" nvarchar,
  "Active"   bit NOT NULL DEFAULT 1
);
INSERT OR IGNORE INTO "User" ("UserID", "UserName", "Password", "Active") VALUES (9999, 'Admin', '', 1);
