#!/usr/bin/env python3
"""Stand-in for the program's two web servers, contact.php and notifications.php, on this machine.

It listens on 127.0.0.1 only and answers as an HTTP proxy too, so the program reaches it with its
URLs unchanged when it runs with http_proxy=http://127.0.0.1:PORT.
- contact.php appends each message it receives, with its fields, to the messages file (one JSON
  object a line) and thanks the sender; an empty message gets a text about a problem instead.
- notifications.php answers the first line of the notification file, read anew for each request,
  so the person running the server sets the notification by writing that file.
"""
import argparse
import json
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8080)
    parser.add_argument("--messages", default="messages.txt", help="file the messages are appended to")
    parser.add_argument("--notification", default="notification.txt", help="file whose first line is the notification")
    args = parser.parse_args()

    def contact(fields):
        if not fields.get("f", "").strip():
            return "Sorry, there was a problem sending your request: the message is empty."
        with open(args.messages, "a", encoding="utf-8") as messages:
            messages.write(json.dumps(dict(fields, time=time.strftime("%Y-%m-%d %H:%M:%S")), ensure_ascii=False) + "\n")
        with open(args.messages, encoding="utf-8") as messages:
            count = sum(1 for _ in messages)
        return "Thank you for your message, number %d, from id %s." % (count, fields.get("id", "").strip())

    def notification():
        try:
            with open(args.notification, encoding="utf-8") as source:
                return source.readline().rstrip("\r\n")
        except FileNotFoundError:
            return ""

    class Handler(BaseHTTPRequestHandler):
        def do_POST(self):
            body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8", "replace")
            fields = {key: values[0] for key, values in parse_qs(body, keep_blank_values=True).items()}
            page = urlsplit(self.path).path.rsplit("/", 1)[-1]
            if page == "contact.php":
                answer = contact(fields)
            elif page == "notifications.php":
                answer = notification()
            else:
                self.send_error(404)
                return
            data = answer.encode("utf-8")
            self.send_response(200)
            self.send_header("Content-Type", "text/plain; charset=utf-8")
            self.send_header("Content-Length", str(len(data)))
            self.end_headers()
            self.wfile.write(data)

    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
