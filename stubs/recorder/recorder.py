#!/usr/bin/python3
# Stand-in for the recorder instrument's FTP and Modbus TCP servers (2850/3850 family), on Debian's
# python3-pyftpdlib and python3-pymodbus. Serves a folder laid out like the instrument on 127.0.0.1.
# Usage: recorder.py [--root DIR] [--mac 00-0C-C6-12-34-56] [--nick NAME] [--user U] [--password P]
#                    [--model 2850|3850] [--ftp-port 21] [--modbus-port 502]
# Without --root a copy of sample/ in a temporary folder is served (the sample stays untouched).
# Run it where only loopback exists, e.g.: unshare -n sh -c 'ip link set lo up; ./recorder.py & ...'
# Request files (data/transfer/*.ind) are served on upload and removed: alarm_log.ind rewrites
# data/history/alarm_log.his, audit_trail.ind writes the audit rows recorded since the last file
# (FTP logins) as a new AT_<range>_<start>_<end>.adt.
import argparse, datetime, glob, os, shutil, stat, tempfile, threading, time

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.filesystems import AbstractedFS
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer
from pymodbus.datastore import ModbusSequentialDataBlock, ModbusServerContext, ModbusSlaveContext
from pymodbus.server import StartTcpServer

LAYOUT = ["data/archive/ZERO", "data/history/AuditTrail", "data/transfer", "data/service", "sdcard1", "dev"]
MONTHS = ["Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec"]
CRLF = "\r\n"

a = argparse.ArgumentParser(description="Stand-in recorder: FTP + Modbus TCP on 127.0.0.1")
a.add_argument("--root")
a.add_argument("--mac", default="00-0C-C6-12-34-56")
a.add_argument("--nick", default="2850T_3850T")
a.add_argument("--user", default="root")
a.add_argument("--password", default="<device-password>")
a.add_argument("--model", type=int, default=2850)
a.add_argument("--ftp-port", type=int, default=21)
a.add_argument("--modbus-port", type=int, default=502)
args = a.parse_args()

if args.root is None:
    args.root = os.path.join(tempfile.mkdtemp(prefix="recorder-"), "root")
    shutil.copytree(os.path.join(os.path.dirname(os.path.abspath(__file__)), "sample"), args.root)
ROOT = os.path.abspath(args.root)
for d in LAYOUT:
    os.makedirs(os.path.join(ROOT, d), exist_ok=True)
MAC = args.mac.lower().replace("-", ":")          # as the instrument writes it: 00:0c:c6:12:34:56
HIS = os.path.join(ROOT, "data/history/alarm_log.his")
ADT = os.path.join(ROOT, "data/history/AuditTrail")

# The instrument's own data: its alarm rows and the audit rows not yet written to a file.
alarms = []
if os.path.exists(HIS):
    with open(HIS, encoding="latin-1") as f:
        alarms = [l.rstrip("\r\n") for l in f.readlines()[2:] if l.strip()]
pending = []


def write_alarm_history():
    with open(HIS, "w", encoding="latin-1", newline="") as f:
        f.write("Version 1.0" + CRLF + "MAC;" + MAC + CRLF + "".join(r + CRLF for r in alarms))


def audit_row(user, note):
    if pending and pending[-1][1] == note and time.time() - pending[-1][0] < 60:
        return                                     # one login row per minute is enough
    pending.append((time.time(), note, user))


def write_audit_file():
    # Closes the open audit period: pending rows go to AT_<range>_<start>_<now>.adt.
    if not pending:
        return
    names = sorted(os.path.basename(p) for p in glob.glob(os.path.join(ADT, "AT_????_*.adt")) if len(os.path.basename(p)) == 43)
    rng = names[-1][3:7] if names else "0001"
    first = datetime.datetime.fromtimestamp(pending[0][0]).strftime("%Y%m%d_%H%M%S")
    start = names[-1][24:39] if names and names[-1][24:39] <= first else first
    end = datetime.datetime.now().strftime("%Y%m%d_%H%M%S")
    lines = ["Version 1.0", "MAC;" + MAC, "Name;AuditTrail;%s;%s;" % (start, end),
             "Index;Group;Id;Date;Time;User;Old;New;Parameters;UM;Note;"]
    for i, (t, note, user) in enumerate(pending):
        dt = datetime.datetime.fromtimestamp(t)
        lines.append("%d;7;1;%s;%s;%s|ftp;;;%s;;%s;" % (i + 1, dt.strftime("%Y/%m/%d"), dt.strftime("%H.%M.%S"), user, user, note))
    with open(os.path.join(ADT, "AT_%s_%s_%s.adt" % (rng, start, end)), "w", encoding="latin-1", newline="") as f:
        f.write("".join(l + CRLF for l in lines))
    pending.clear()


class RecorderFS(AbstractedFS):
    # LIST lines in the instrument's 7-field form: perm links size Mon DD HH:MM name
    def format_list(self, basedir, listing, ignore_err=True):
        for name in listing:
            try:
                st = self.lstat(os.path.join(basedir, name))
            except OSError:
                continue
            t = time.localtime(st.st_mtime)
            yield ("%s %d %d %s %02d %02d:%02d %s\r\n" % (stat.filemode(st.st_mode), st.st_nlink, st.st_size,
                                                         MONTHS[t.tm_mon - 1], t.tm_mday, t.tm_hour, t.tm_min, name)).encode("utf8")


class RecorderHandler(FTPHandler):
    abstracted_fs = RecorderFS
    banner = "%d recorder stand-in ready." % args.model
    auth_failed_timeout = 0.5

    def on_login(self, username):
        audit_row(username, "FTP login")

    def on_file_received(self, file):
        # Request files (formats.md 6.3): served at once, then removed.
        rel = os.path.relpath(file, ROOT).replace(os.sep, "/")
        if rel == "data/transfer/alarm_log.ind":
            write_alarm_history()
        elif rel == "data/transfer/audit_trail.ind":
            write_audit_file()
        elif rel != "data/transfer/report_log.ind":
            return
        os.remove(file)
        print("request served:", rel, flush=True)


def pack(s, n):
    b = s.encode("ascii")[:2 * n].ljust(2 * n, b"\0")
    return [(b[2 * i + 1] << 8) | b[2 * i] for i in range(n)]   # first char in the low byte


def main():
    auth = DummyAuthorizer()
    auth.add_user(args.user, args.password, ROOT, perm="elradfmw")
    RecorderHandler.authorizer = auth
    ftp = FTPServer(("127.0.0.1", args.ftp_port), RecorderHandler)
    threading.Thread(target=ftp.serve_forever, daemon=True).start()

    regs = [0] * 200
    regs[119:122] = [args.model, 5000, 2850]       # model, protocol, family
    regs[123:130] = pack(args.nick, 7)
    regs[141:150] = pack(MAC, 9)
    context = ModbusServerContext(slaves=ModbusSlaveContext(hr=ModbusSequentialDataBlock(0, regs), zero_mode=True), single=True)
    print("serving %s: ftp 127.0.0.1:%d (user %s), modbus 127.0.0.1:%d, mac %s" % (ROOT, args.ftp_port, args.user, args.modbus_port, MAC), flush=True)
    StartTcpServer(context=context, address=("127.0.0.1", args.modbus_port))


if __name__ == "__main__":
    main()
