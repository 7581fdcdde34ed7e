#!/usr/bin/env python3
# Stand-in for the mail server the service sends to: a local SMTP sink on 127.0.0.1 that accepts
# every message and writes it, as received, to a file in SMTP_SINK_DIR (one .eml per message, with
# the envelope in X-Envelope-From/X-Envelope-To lines first). It relays nothing.
# Usage: SMTP_SINK_DIR=/tmp/mails python3 smtpsink.py PORT
import itertools, os, socketserver, sys, time

DIR = os.environ.get("SMTP_SINK_DIR", "/tmp/smtpsink")
COUNT = itertools.count(1)


class Session(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write((line + "\r\n").encode())

    def handle(self):
        sender, rcpts = "", []
        self.reply("220 smtpsink ready")
        while True:
            line = self.rfile.readline()
            if not line:
                return
            cmd = line.decode("latin-1").strip()
            verb = cmd[:4].upper()
            if verb in ("HELO", "EHLO"):
                self.reply("250 smtpsink")
            elif verb == "MAIL":
                sender, rcpts = cmd.split(":", 1)[1].strip(), []
                self.reply("250 OK")
            elif verb == "RCPT":
                rcpts.append(cmd.split(":", 1)[1].strip())
                self.reply("250 OK")
            elif verb == "DATA":
                self.reply("354 End data with <CR><LF>.<CR><LF>")
                data = []
                for raw in self.rfile:
                    if raw.rstrip(b"\r\n") == b".":
                        break
                    data.append(raw[1:] if raw.startswith(b"..") else raw)
                name = os.path.join(DIR, "%.6f-%d.eml" % (time.time(), next(COUNT)))
                with open(name + ".part", "wb") as f:
                    f.write(("X-Envelope-From: %s\r\nX-Envelope-To: %s\r\n" % (sender, ", ".join(rcpts))).encode())
                    f.write(b"".join(data))
                os.rename(name + ".part", name)
                self.reply("250 OK queued")
            elif verb == "QUIT":
                self.reply("221 Bye")
                return
            else:  # RSET, NOOP and anything else
                self.reply("250 OK")


if __name__ == "__main__":
    os.makedirs(DIR, exist_ok=True)
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    with socketserver.ThreadingTCPServer(("127.0.0.1", int(sys.argv[1])), Session) as server:
        server.serve_forever()
