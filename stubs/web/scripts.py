# Stands in for the site script files: writes the stand-in sites' YELLOW and WHITE entries as the
# plain XML of DaldaZa.YellowPagesRegexList and WhitePagesRegexList (as XmlSerializer reads them),
# to be encrypted into the files LoadScripts reads.
# Usage: python3 scripts.py OUTDIR   (writes OUTDIR/yellow.xml and OUTDIR/white.xml)
import os
import sys
from xml.sax.saxutils import escape

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))

# The fields of DaldaZa.YellowPagesRegex and DaldaZa.WhitePagesRegex, in declaration order.
YELLOW_FIELDS = ("Items Items2 Pages CurrentPages TotalContactReg Category CategoryFound CategoriesItems Phone Phone2Reg "
                 "MobileReg FaxReg EmailAddressReg CompanyName Company2Reg Company3Reg AddressReg Address1Reg Address2Reg "
                 "CityStateZip ZipCodeReg WebSiteReg ServicesDescriptionPossibility_1 ServicesDescriptionPossibility_2 "
                 "PageDetailsLink URLPrefix URLPrefix2 URLString URLSufix URLcompanyName URLLocation URLLocation2 "
                 "URLLocation3 URLLocation4 URLLocation5 URLLocationByAlphabetical URLLocationByDomain3").split()
WHITE_FIELDS = ("FullName FirstName LastName Title Address Address2 Appartment AgeGroup City StateOrProvince Department "
                "ZipCode Telephone Telephone2 Fax Mobile Email CurrentPages TotalContact NextPage Previouspage "
                "AllContactsSection ContactSection WhitePageName Other1 Other2 Other3 Other4 Other5").split()


def merged(name):
    entries = {}
    for module in ("sites_a", "sites_b"):
        if os.path.exists(os.path.join(os.path.dirname(os.path.abspath(__file__)), module + ".py")):
            for index, fields in getattr(__import__(module), name).items():
                if index in entries:
                    sys.exit(f"{name}[{index}] is given twice")
                entries[index] = fields
    return entries


def document(list_type, element, list_field, fields, entries, count):
    lines = ['<?xml version="1.0" encoding="utf-8"?>',
             f'<{list_type} xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">',
             f"  <{list_field}>"]
    for index in range(max([count - 1] + list(entries)) + 1):
        entry = entries.get(index, {})
        unknown = set(entry) - set(fields)
        if unknown:
            sys.exit(f"{element} {index}: unknown fields {sorted(unknown)}")
        if not entry:
            lines.append(f"    <{element} />")
            continue
        lines.append(f"    <{element}>")
        lines += [f"      <{f}>{escape(entry[f])}</{f}>" for f in fields if f in entry]
        lines.append(f"    </{element}>")
    lines += [f"  </{list_field}>", f"</{list_type}>", ""]
    return "\n".join(lines)


if __name__ == "__main__":
    out = sys.argv[1]
    os.makedirs(out, exist_ok=True)
    with open(os.path.join(out, "yellow.xml"), "w", encoding="utf-8") as f:
        f.write(document("YellowPagesRegexList", "YellowPagesRegex", "YellowPagesRegexes", YELLOW_FIELDS, merged("YELLOW"), 87))
    with open(os.path.join(out, "white.xml"), "w", encoding="utf-8") as f:
        f.write(document("WhitePagesRegexList", "WhitePagesRegex", "WhitePagesRegexes", WHITE_FIELDS, merged("WHITE"), 6))
