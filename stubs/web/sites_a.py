# Stands in for five directory sites read through the program's webBrowser: Gelbeseiten,
# Psychologytoday (list and profile pages), Jigsaw (list and contact pages), Paginebianche and
# Infobel. Pages are made from BUSINESSES and paged the way the Search* methods page them;
# YELLOW and WHITE are the script entries whose patterns read these pages.
import time

from businesses import BUSINESSES

HTML = "text/html; charset=utf-8"


def contacts(n):
    """n distinct contacts: BUSINESSES, then second branches of them."""
    out = []
    for i in range(n):
        b = dict(BUSINESSES[i % len(BUSINESSES)], id=1001 + i)
        if i >= len(BUSINESSES):
            user, host = b["email"].split("@")
            b.update(company=b["company"] + " II", street=b["street"] + "a", phone=b["phone"].replace(" 1", " 2", 1),
                     fax=b["fax"].replace(" 1", " 2", 1), email=f"{user}2@{host}")
        out.append(b)
    return out


def arg(query, name, default):
    """An int query value; keys written as "amp;name" (an undecoded &amp;) count too."""
    for key, values in query.items():
        if key.replace("amp;", "") == name:
            try:
                return int(values[0])
            except ValueError:
                return default
    return default


def page(title, body):
    return 200, HTML, f"<!DOCTYPE html>\n<html><head><title>{title}</title></head><body>\n{body}\n</body></html>\n"


NOT_FOUND = (404, HTML, "<html><head><title>404</title></head><body><h1>Not found</h1></body></html>")


def pages_of(items, size):
    return max(1, (len(items) + size - 1) // size)


# --- Gelbeseiten: 15 per page, ?position=<first record>, counter "Treffer a - b von n" ----------
# /suche/handwerk/<where>: all of GS for "deutschland", else those whose city or state is <where>;
# a list of one page shows only its count, "n Treffer".
GS_SEARCH = "/suche/handwerk/"
GS = contacts(45)


def gs_list(where):
    return GS if where == "deutschland" else [b for b in GS if where in (b["city"].lower(), b["state"].lower())]


def gelbeseiten(method, url, query, body):
    if not url.path.startswith(GS_SEARCH):
        return NOT_FOUND
    items = gs_list(url.path[len(GS_SEARCH):])
    p = (max(1, arg(query, "position", 1)) - 1) // 15 + 1
    rows = items[(p - 1) * 15:p * 15]
    link = f"http://www.gelbeseiten.de{url.path}?position="
    entries = "".join(f"""<article class="entry">
 <h2 class="name">{b['company']}</h2>
 <div class="branche">{b['category']}</div>
 <address>{b['street']}, {b['zip']} {b['city']}</address>
 <span class="phone">{b['phone']}</span> <span class="fax">{b['fax']}</span>
 <a class="email" href="mailto:{b['email']}">E-Mail</a> <a class="website" href="{b['website']}">Webseite</a>
 <div class="services">{b['category']}<BR>Beratung vor Ort</div>
</article>
""" for b in rows)
    counter = "Keine Treffer" if not rows else f"{len(items)} Treffer" if len(items) <= 15 else \
        f"Treffer {(p - 1) * 15 + 1} - {(p - 1) * 15 + len(rows)} von {len(items)}"
    pager = (f'<a class="prev" href="{link}{(p - 2) * 15 + 1}">Zur&uuml;ck</a> ' if p > 1 else "") + \
            (f'<a class="next" href="{link}{p * 15 + 1}">Weiter</a>' if p * 15 < len(items) else "")
    return page("Handwerk in Deutschland - Gelbe Seiten", f"""<h1>Handwerk in Deutschland</h1>
<div class="counter">{counter}</div>
<div class="results">
{entries}</div>
<nav class="pager">{pager}</nav>""")


# --- Psychologytoday: 20 per page, ?...&rec_next=<first record>, profile page per contact -------
# ?city=<city> keeps the contacts of that city only.
PT_PATH = "/us/therapists/germany"
PT = contacts(45)


def pt_list(city):
    return [b for b in PT if b["city"] == city] if city else PT


def psychologytoday(method, url, query, body):
    if url.path.startswith("/us/therapists/germany/"):
        b = next((b for b in PT if url.path.endswith(f"/{b['id']}")), None)
        return psychology_profile(b) if b else NOT_FOUND
    if url.path != PT_PATH:
        return NOT_FOUND
    city = query.get("city", [""])[0]
    items = pt_list(city)
    p = (max(1, arg(query, "rec_next", 1)) - 1) // 20 + 1
    rows = items[(p - 1) * 20:p * 20]
    entries = "".join(f"""<article class="result">
 <h2 class="result-name"><a class="profile-link" href="{PT_PATH}/{slug(b)}/{b['id']}">{b['company']}</a></h2>
 <span class="profession">{b['category']}</span>
 <p class="statement">"Caring {b['category'].lower()} help in {b['city']}."</p>
 <span class="locality">{b['city']}</span>, <span class="region">{b['state']}</span> <span class="postal-code">{b['zip']}</span>
 <span class="phone">{b['phone']}</span> <span class="fax">{b['fax']}</span>
</article>
""" for b in rows)
    search = f"{PT_PATH}?category=counseling&amp;" + (f"city={city}&amp;" if city else "")
    pager = " ".join(f'<a class="page-link" href="{search}rec_next={20 * (n - 1) + 1}">{n}</a>'
                     if n != p else f'<span class="page-current">{n}</span>' for n in range(1, pages_of(items, 20) + 1))
    return page("Therapists in Germany - Psychology Today", f"""<h1>Therapists in Germany</h1>
<div class="results-count">{len(items)} results</div>
{entries or '<p>No therapists found.</p>'}
<nav class="pager">{pager}</nav>""")


def slug(b):
    return f"{b['first']}-{b['last']}".lower()


def psychology_profile(b):
    def section(cls, items):
        return f'<section class="{cls}"><ul>' + "".join(f"<li>{i}</li>" for i in items) + "</ul></section>"
    return page(f"{b['first']} {b['last']} - Psychology Today", f"""<h1 class="profile-name">{b['first']} {b['last']}</h1>
<h2>{b['company']}</h2>
<div class="office-name"><strong>{b['company']}</strong> Practice</div>
<div class="office-name">{b['city']} Health Centre</div>
<div class="street-address">{b['street']}</div>
{section('hours', ['Mon-Fri 9:00-17:00', 'Sat 10:00-13:00'])}
{section('specialties', [b['category'], 'Stress &amp; Anxiety'])}
{section('counties', [b['state']])}
{section('staff', [f"{b['first']} {b['last']}"])}""")


# --- Jigsaw: 10 per page (rowsPerPage), &rpage=<page>, one contact page each, slow to come -------
JS_LIST = "http://www.jigsaw.com/SearchAcrossCompanies.xhtml?opCode=refresh&mode=0&rowsPerPage=10&rpage="
JS = contacts(25)
TITLES = ["Owner", "Managing Director", "Office Manager"]


def jigsaw(method, url, query, body):
    if url.path == "/BC.xhtml":
        time.sleep(0.3)  # a contact page takes longer than one of the program's 250 ms polls
        b = next((b for b in JS if b["id"] == arg(query, "contactId", 0)), None)
        return jigsaw_contact(b) if b else NOT_FOUND
    if url.path != "/SearchAcrossCompanies.xhtml":
        return NOT_FOUND
    p = max(1, arg(query, "rpage", 1))
    rows = JS[(p - 1) * 10:p * 10]
    entries = "".join(f"""<tr><td><a class="contact-link" href="http://www.jigsaw.com/BC.xhtml?contactId={b['id']}">{b['last']}, {b['first']}</a></td>
 <td>{TITLES[b['id'] % 3]}</td><td>{b['company']}</td><td>{b['city']}</td></tr>
""" for b in rows)
    pager = " ".join(f'<a href="{JS_LIST}{n}">{n}</a>' if n != p else f'<span class="page-current">{n}</span>'
                     for n in range(1, pages_of(JS, 10) + 1))
    return page("Search across companies - Jigsaw", f"""<h1>Contacts</h1>
<p><span id="totalCount">{len(JS):,}</span> contacts found. <a id="refresh" href="{JS_LIST}{p}">Refresh</a></p>
<form><select name="rowsPerPage"><option value="10" selected>10</option><option value="25">25</option></select></form>
<table class="results">
{entries}</table>
<div class="pager">{pager}</div>""")


def jigsaw_contact(b):
    return page(f"{b['first']} {b['last']} - Jigsaw", f"""<div class="contact">
<h1><span id="firstname">{b['first']}</span> <span id="lastname">{b['last']}</span></h1>
<div><span id="title">{TITLES[b['id'] % 3]}</span> at <span id="companyname">{b['company']}</span></div>
<div>Phone: <span id="phone">{b['phone']}</span></div>
<div>Email: <a id="email" href="mailto:{b['email']}">{b['email']}</a></div>
<div><span id="address">{b['street']}</span><br><span id="address2">Suite {b['id'] - 900}</span><br>
<span id="zip">{b['zip']}</span> <span id="city">{b['city']}</span>, <span id="state">{b['state']}</span>, <span id="country">Germany</span></div>
<div>Website: <a id="website" href="{b['website']}">{b['website']}</a></div>
</div>""")


# --- Paginebianche: 10 per page (or mr=<size>), ricerca?qs=<category or tutti>&...&p=<page> ------
PB = contacts(25)


def paginebianche(method, url, query, body):
    if url.path != "/ricerca":
        return NOT_FOUND
    what = query.get("qs", ["tutti"])[0]
    found = [b for b in PB if what == "tutti" or b["category"].lower() == what.lower()]
    # a page size asked for in the address stays in the pager links, in place of the page-size line
    size = arg(query, "mr", 0)
    mr, size = (f"&mr={size}", size) if size > 0 else ("", 10)
    p = max(1, arg(query, "p", 1))
    rows = found[(p - 1) * size:p * size]

    def name(b):  # a listing with a website has its name as a link
        text = f"{b['last']} {b['first']}"
        return f'<a href="{b["website"]}">{text}</a>' if b["id"] % 3 == 0 else text
    entries = "".join(f"""<div class="vcard">
 <h2 class="org">{name(b)}</h2>
 <p class="nominativo">Cognome: <span class="family-name">{b['last']}</span> Nome: <span class="given-name">{b['first']}</span></p>
 <p class="adr"><span class="street-address">{b['street']}</span> - <span class="postal-code">{b['zip']}</span> <span class="locality">{b['city']}</span> <span class="region">({b['state']})</span></p>
 <p>tel: <span class="tel">{b['phone']}</span></p>
</div>
""" for b in rows)
    pager = " ".join(f'<a href="/ricerca?qs={what}&dv=italia{mr}&p={n}">{n}</a>' if n != p else f'<span class="pag-current">{n}</span>'
                     for n in range(1, pages_of(found, size) + 1))
    per_page = "" if mr else " - Risultati per pagina: <b>10</b>"
    return page("Risultati - PagineBianche", f"""<h1>Risultati per "{what}" in Italia</h1>
<div class="info"><span class="tot">{len(found)}</span> risultati{per_page}</div>
<section class="results">
{entries}</section>
<div class="pager">{pager}</div>""")


# --- Infobel: 5 per page (its size for Germany), people.aspx?FirstRec=<page * 5> ----------------
IB = contacts(22)


def infobel(method, url, query, body):
    if url.path.lower() != "/en/germany/people.aspx":
        return NOT_FOUND
    p = max(1, arg(query, "FirstRec", 5) // 5)
    rows = IB[(p - 1) * 5:p * 5]
    entries = "".join(f"""<li class="customer">
 <h2 class="customer-name">{b['first']} {b['last']}</h2>
 <span class="category">{b['category']}</span>
 <span class="street">{b['street']}</span>, <span class="zip">{b['zip']}</span> <span class="city">{b['city']}</span>
 <span class="phone"><!--TYPE=PHONE-->{b['phone']}</span>
 <a class="website" href="{b['website']}">{b['website']}</a>
</li>
""" for b in rows)
    pager = " ".join(f'<a class="page{" current" if n == p else ""}" href="people.aspx?FirstRec={5 * n}&qWho=all">{n}</a>'
                     for n in range(1, pages_of(IB, 5) + 1))
    return page("People in Germany - infobel", f"""<link rel="canonical" href="http://www.infobel.com/en/germany/people.aspx">
<h1>People in Germany</h1>
<div><span class="result-count">{len(IB)}</span> results</div>
<ul class="customers">
{entries}</ul>
<div class="pager">{pager}</div>""")


ROUTES = {
    "www.gelbeseiten.de": gelbeseiten,
    "www.psychologytoday.com": psychologytoday,
    "www.jigsaw.com": jigsaw,
    "www.paginebianche.it": paginebianche,
    "www.infobel.com": infobel,
}

YELLOW = {
    # SearchGelbeseiten (VelteNexForm.GelbeseitenAndPsychologytoday.cs): CurrentPages is the last record shown (15 a page).
    28: dict(
        Items=r'<article class="entry">(.*?)</article>',
        Pages=r'<a class="next" href="([^"]+)"',
        TotalContactReg=r"Treffer \d+ - \d+ von ([\d']+)",
        CurrentPages=r'Treffer \d+ - (\d+) von',
        Category=r'<div class="branche">(.*?)</div>',
        Phone=r'<span class="phone">(.*?)</span>',
        FaxReg=r'<span class="fax">(.*?)</span>',
        EmailAddressReg=r'<a class="email" href="mailto:([^"]+)"',
        CompanyName=r'<h2 class="name">(.*?)</h2>',
        AddressReg=r'<address>(.*?)</address>',
        ServicesDescriptionPossibility_1=r'<div class="services">(.*?)</div>',
        WebSiteReg=r'<a class="website" href="([^"]+)"',
    ),
    # SearchPsychologytodayCom (VelteNexForm.GelbeseitenAndPsychologytoday.cs): Pages is the search path before "rec_next=";
    # AddressReg, Company3Reg, URLPrefix and the sections read the profile page.
    29: dict(
        Items=r'<article class="result">(.*?)</article>',
        PageDetailsLink=r'<a class="profile-link" href="([^"]+)"',
        Pages=r'<a class="page-link" href="/([^"]*?)rec_next=\d+"',
        CurrentPages=r'<span class="page-current">(\d+)</span>',
        Category=r'<span class="profession">(.*?)</span>',
        Phone=r'<span class="phone">(.*?)</span>',
        FaxReg=r'<span class="fax">(.*?)</span>',
        CompanyName=r'<a class="profile-link" href="[^"]*">(.*?)</a>',
        ServicesDescriptionPossibility_1=r'<p class="statement">(.*?)</p>',
        Address2Reg=r'<span class="region">(.*?)</span>',
        CityStateZip=r'<span class="locality">(.*?)</span>',
        ZipCodeReg=r'<span class="postal-code">(.*?)</span>',
        AddressReg=r'<div class="street-address">(.*?)</div>',
        Company3Reg=r'<h1 class="profile-name">(.*?)</h1>',
        URLPrefix=r'<div class="office-name">(.*?)</div>',
        URLLocation2=r'<section class="hours">.*?</section>',
        URLLocation4=r'<section class="specialties">.*?</section>',
        URLLocation5=r'<section class="counties">.*?</section>',
        URLLocationByAlphabetical=r'<section class="staff">.*?</section>',
        URLLocation3=r'<li>(.*?)</li>',
    ),
    # SearchJigSawPages (VelteNexForm.JigsawAndPaginebianche.cs): Pages is the page size, URLLocation4 the link that
    # carries "&rpage=<current page>"; the contact fields read the contact page.
    23: dict(
        Items=r'<a class="contact-link" href="([^"]+)"',
        TotalContactReg=r'<span id="totalCount">([\d,]+)</span>',
        Pages=r'<select name="rowsPerPage">.*?<option value="(\d+)" selected>',
        CurrentPages=r'<span class="page-current">(\d+)</span>',
        URLLocation4=r'<a id="refresh" href="([^"]+)"',
        CompanyName=r'<span id="companyname">(.*?)</span>',
        URLPrefix2=r'<span id="firstname">(.*?)</span>',
        URLLocation2=r'<span id="lastname">(.*?)</span>',
        URLLocation3=r'<span id="title">(.*?)</span>',
        EmailAddressReg=r'<a id="email" href="mailto:([^"]+)"',
        Phone=r'<span id="phone">(.*?)</span>',
        AddressReg=r'<span id="address">(.*?)</span>',
        Address1Reg=r'<span id="address2">(.*?)</span>',
        CityStateZip=r'<span id="city">(.*?)</span>',
        ZipCodeReg=r'<span id="zip">(.*?)</span>',
        Address2Reg=r'<span id="state">(.*?)</span>',
        URLSufix=r'<span id="country">(.*?)</span>',
        WebSiteReg=r'<a id="website" href="([^"]+)"',
    ),
}

WHITE = {
    # SearchPaginebianchePages (VelteNexForm.JigsawAndPaginebianche.cs): NextPage is a pager link ending in "p=<n>",
    # Other3 the page size; Other1 reads a name written as a link.
    4: dict(
        AllContactsSection=r'<section class="results">(.*?)</section>',
        ContactSection=r'<div class="vcard">(.*?)</div>',
        FullName=r'<h2 class="org">(.*?)</h2>',
        Other1=r'<h2 class="org"><a [^>]*>(.*?)</a></h2>',
        FirstName=r'<span class="given-name">(.*?)</span>',
        LastName=r'<span class="family-name">(.*?)</span>',
        Telephone=r'<span class="tel">(.*?)</span>',
        Address=r'<span class="street-address">(.*?)</span>',
        City=r'<span class="locality">(.*?)</span>',
        ZipCode=r'<span class="postal-code">(.*?)</span>',
        StateOrProvince=r'<span class="region">(.*?)</span>',
        CurrentPages=r'<span class="pag-current">(\d+)</span>',
        TotalContact=r'<span class="tot">(\d+)</span>',
        Other3=r'Risultati per pagina: <b>(\d+)</b>',
        NextPage=r'<div class="pager">.*?<a href="/([^"]+)"',
    ),
    # SearchInfobelPages (VelteNexForm.InfobelYellowPagesUaAndZlatestranky.cs): Other3 gives language (1) and country (2), NextPage
    # the current page's pager link after "FirstRec=", CurrentPages reads the URL built from it;
    # Other1 fills Website and Other2 Category.
    5: dict(
        ContactSection=r'<li class="customer">(.*?)</li>',
        FullName=r'<h2 class="customer-name">(.*?)</h2>',
        Telephone=r'<span class="phone">(.*?)</span>',
        Other1=r'<a class="website" href="([^"]+)"',
        Other2=r'<span class="category">(.*?)</span>',
        Address=r'<span class="street">(.*?)</span>',
        City=r'<span class="city">(.*?)</span>',
        ZipCode=r'<span class="zip">(.*?)</span>',
        CurrentPages=r'FirstRec=(\d+)',
        TotalContact=r'<span class="result-count">(\d+)</span>',
        Other3=r'<link rel="canonical" href="http://www\.infobel\.com/(\w+)/(\w+)/people\.aspx',
        NextPage=r'<a class="page current" href="people\.aspx\?FirstRec=([^"]+)"',
    ),
}
