#!/usr/bin/env python3
# Writes the sample price folder for the network stand-in (prices/<SYMBOL>.csv): 300 weekdays up to the
# day it is run, a seeded random walk per symbol; AAA/BBB and CCC/DDD move together (pairs to watch).
import datetime, os, random
random.seed(9)
out = os.path.join(os.path.dirname(os.path.abspath(__file__)), "prices")
os.makedirs(out, exist_ok=True)
days, d = [], datetime.date.today()
while len(days) < 300:
    if d.weekday() < 5: days.append(d)
    d -= datetime.timedelta(days=1)
days.reverse()
for a, b, start in (("AAA", "BBB", 40.0), ("CCC", "DDD", 25.0)):
    common = [random.gauss(0, 0.012) for _ in days]
    for sym, scale in ((a, 1.0), (b, 1.6)):
        price, rows = start * scale, ["Date,Open,High,Low,Close,Volume"]
        for day, c in zip(days, common):
            open_ = price
            price = max(1.0, price * (1 + c + random.gauss(0, 0.004)))
            high = max(open_, price) * (1 + abs(random.gauss(0, 0.004)))
            low = min(open_, price) * (1 - abs(random.gauss(0, 0.004)))
            rows.append("%s,%.2f,%.2f,%.2f,%.2f,%d" % (day.isoformat(), open_, high, low, price, random.randint(200000, 900000)))
        with open(os.path.join(out, sym + ".csv"), "w") as f:
            f.write("\n".join(rows) + "\n")
