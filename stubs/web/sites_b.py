# Stands in for five directory sites on the web: Yellow Pages UA (www.yellowpages.ua),
# Zlatestranky (www.zlatestranky.cz), Pages Pro (www.pagespro.com), Pagine Gialle
# (www.paginegialle.it) and ZoomInfo's people and company searches (subscriber.zoominfo.com,
# served over http) with its app's details pages (https://app.zoominfo.com/). Their result pages are generated from BUSINESSES, under the paths and with
# the paging the program's Search* methods build or read; YELLOW holds the script entries
# written for these pages.
#
# Each site's pages are full at the page size its method assumes (Yellow Pages UA 15, Zlatestranky
# 25, Pages Pro 10, Pagine Gialle 30, ZoomInfo 25) and its counter is the number of listings (Pages
# Pro: of pages). Where a site lists more than the 25 businesses, the further listings are other
# branches of them (see listings). A page past the last one is a result page without listings.
import html
import json
import re

from businesses import BUSINESSES

HTML = "text/html; charset=utf-8"


def esc(text):
    return html.escape(str(text), quote=True)


def chunks(items, size):
    return [items[i:i + size] for i in range(0, len(items), size)]


def listings(n):
    """n distinct listings: BUSINESSES, then their second branches ("... II"), then third ones."""
    out = []
    for i in range(n):
        b = dict(BUSINESSES[i % len(BUSINESSES)])
        branch = i // len(BUSINESSES)
        if branch:
            user, host = b["email"].split("@")
            b.update(company=b["company"] + " " + "I" * (branch + 1), street=b["street"] + "abc"[branch - 1],
                     phone=b["phone"].replace(" 1", f" {branch + 1}", 1), fax=b["fax"].replace(" 1", f" {branch + 1}", 1),
                     email=f"{user}{branch + 1}@{host}")
        out.append(b)
    return out


def count(pages):
    return sum(len(p) for p in pages)


def number_arg(query, name):
    """The query value name as a number, 1 when absent or not a number."""
    value = (query.get(name) or ["1"])[0]
    return int(value) if value.isdigit() else 1


def page_of(pages, number):
    return pages[number - 1] if 1 <= number <= len(pages) else []


def document(title, body, lang="en"):
    return (f'<!DOCTYPE html>\n<html lang="{lang}">\n<head>\n<meta charset="utf-8">\n<title>{esc(title)}</title>\n</head>\n'
            f'<body>\n{body}\n</body>\n</html>\n')


def not_found():
    return 404, HTML, document("Not found", "<h1>Not found</h1>")


# ---------------------------------------------------------------------------------------------
# Yellow Pages UA: SearchYellowPagesUa (VelteNexForm.InfobelYellowPagesUaAndZlatestranky.cs), YellowPagesRegexes[21].
# Result page: http://www.yellowpages.ua/<lang>/uk/<city>/[index.php?company&p=<record>&ri=2]
# where <record> = (page - 1) * 15 + 1 (the method's offset). The labels are in the language the
# method reads from the address: "en/uk/" English, "ru/uk" Russian, otherwise Ukrainian
# (e.g. /ua/uk/kyiv/).
# ---------------------------------------------------------------------------------------------

UA_PAGES = chunks(listings(40), 15)
UA_LABELS = {
    "en": dict(found="Found", firms="firms", business="Business", phone="Phone", address="Address", fax="Fax",
               email="E-mail", web="Website", next="Next"),
    "ru": dict(found="Найдено", firms="компаний", business="Деятельность", phone="Телефон", address="Адрес", fax="Факс",
               email="E-mail", web="Сайт", next="Дальше"),
    "uk": dict(found="Знайдено", firms="компаній", business="Діяльність", phone="Телефон", address="Адреса", fax="Факс",
               email="E-mail", web="Сайт", next="Далі"),
}


def ua_language(address):
    if "en/uk/" in address:
        return "en"
    if "ru/ky" in address or "ru/uk" in address:
        return "ru"
    return "uk"


def yellowpages_ua(method, url, query, body):
    path = url.path
    if not re.fullmatch(r"/(en|ru|ua)/[a-z]+/[a-z-]+/(index\.php)?", path):
        return not_found()
    lang = ua_language(url.geturl())
    words = UA_LABELS[lang]
    number = (max(number_arg(query, "p"), 1) - 1) // 15 + 1
    base = path.replace("index.php", "")

    def link(n):
        return esc(f"{base}index.php?company&p={(n - 1) * 15 + 1}&ri=2")

    items = []
    for b in page_of(UA_PAGES, number):
        items.append(f"""<li class="company">
  <h2 class="company-name"><a href="{esc(base)}company/{esc(b['company'].lower().replace(' ', '-'))}">{esc(b['company'])}</a></h2>
  <div class="field"><span class="label">{words['business']}:</span> <span class="value">{esc(b['category'])}</span></div>
  <div class="field"><span class="label">{words['address']}:</span> <span class="value">{esc(b['zip'])}, {esc(b['city'])}, {esc(b['street'])}</span></div>
  <div class="field"><span class="label">{words['phone']}:</span> <span class="value">{esc(b['phone'])}</span></div>
  <div class="field"><span class="label">{words['fax']}:</span> <span class="value">{esc(b['fax'])}</span></div>
  <div class="field"><span class="label">{words['email']}:</span> <a class="email" href="mailto:{esc(b['email'])}">{esc(b['email'])}</a></div>
  <div class="field"><span class="label">{words['web']}:</span> <a class="web" href="{esc(b['website'])}" rel="nofollow">{esc(b['website'])}</a></div>
</li>""")
    pager = []
    for n in range(1, len(UA_PAGES) + 1):
        pager.append(f'<li class="active"><span>{n}</span></li>' if n == number else f'<li><a href="{link(n)}">{n}</a></li>')
    if number < len(UA_PAGES):
        pager.append(f'<li><a class="next" href="{link(number + 1)}">{words["next"]}</a></li>')
    total = count(UA_PAGES)
    body = f"""<div class="search-summary" data-total="{total}">{words['found']} <b>{total}</b> {words['firms']}</div>
<ul class="companies">
{chr(10).join(items)}
</ul>
<ul class="pager">{''.join(pager)}</ul>"""
    return 200, HTML, document("Yellow Pages", body, lang)


# ---------------------------------------------------------------------------------------------
# Zlatestranky: SearchZlatestrankyCz (VelteNexForm.InfobelYellowPagesUaAndZlatestranky.cs), YellowPagesRegexes[22].
# Result page: http://www.zlatestranky.cz/firmy/<what>/strana-<n> (also /firmy/<what>/ for page 1).
# The "next" link is root-relative; the method puts it after the hard-coded host.
# ---------------------------------------------------------------------------------------------

ZS_PAGES = chunks(listings(60), 25)
ZS_PAGES[0][18]["zip"] = ""  # an address without a postal code: "<street>, Bonn"


def zlatestranky(method, url, query, body):
    m = re.fullmatch(r"/firmy/([a-z-]+)/(?:strana-(\d+))?", url.path)
    if not m:
        return not_found()
    what, number = m.group(1), int(m.group(2) or 1)
    items = []
    for b in page_of(ZS_PAGES, number):
        items.append(f"""<li class="firma">
  <h3 class="nazev"><a href="/firma/{esc(b['company'].lower().replace(' ', '-'))}">{esc(b['company'])}</a></h3>
  <p class="obor">{esc(b['category'])}</p>
  <p class="adresa">{esc(b['street'])}, {esc((b['zip'] + ' ' + b['city']).strip())}</p>
  <p>Tel.: <span class="telefon">{esc(b['phone'])}</span></p>
  <p>E-mail: <a class="email" href="mailto:{esc(b['email'])}">{esc(b['email'])}</a></p>
  <p>Web: <a class="web" href="{esc(b['website'])}" rel="nofollow">{esc(b['website'])}</a></p>
</li>""")
    pager = []
    for n in range(1, len(ZS_PAGES) + 1):
        pager.append(f'<span class="aktualni">{n}</span>' if n == number else f'<a href="/firmy/{what}/strana-{n}">{n}</a>')
    if number < len(ZS_PAGES):
        pager.append(f'<a class="dalsi" href="/firmy/{what}/strana-{number + 1}">Další</a>')
    total = count(ZS_PAGES)
    body = f"""<h1>Firmy: {esc(what)}</h1>
<p class="vysledky">Nalezeno <strong>{total}</strong> firem <span class="pocet" data-pocet="{total}"></span></p>
<ul class="firmy">
{chr(10).join(items)}
</ul>
<div class="strankovani">{' '.join(pager)}</div>"""
    return 200, HTML, document("Zlaté stránky", body, "cs")


# ---------------------------------------------------------------------------------------------
# Pages Pro: SearchPageProPages (VelteNexForm.PagesProAndPaginegialle.cs), YellowPagesRegexes[ProPages32 = 32].
# Result page: http://www.pagespro.com/recherche/<what>/<where>/<n>. The method hands GetNextPage
# a bare page number: the pager's links carry the page number as their text and, as relative
# addresses, the number itself, so following "2" from .../1 leads to .../2.
# ---------------------------------------------------------------------------------------------

PP_PAGES = chunks(BUSINESSES, 10)


def pagespro(method, url, query, body):
    m = re.fullmatch(r"/recherche/([a-z-]+)/([a-z-]+)/(\d+)", url.path)
    if not m:
        return not_found()
    what, where, number = m.group(1), m.group(2), int(m.group(3))
    items = []
    for b in page_of(PP_PAGES, number):
        items.append(f"""<section class="pro">
  <h2 class="raison-sociale">{esc(b['company'])}</h2>
  <p class="activite">{esc(b['category'])}</p>
  <p class="description">{esc(b['category'])} à {esc(b['city'])}</p>
  <p class="coordonnees"><span class="adresse">{esc(b['street'])}</span>, <span class="cp">{esc(b['zip'])}</span> <span class="ville">{esc(b['city'])}</span></p>
  <p>Tél. <span class="tel">{esc(b['phone'])}</span> - Fax <span class="fax">{esc(b['fax'])}</span></p>
  <p><a class="mail" href="mailto:{esc(b['email'])}">{esc(b['email'])}</a> <a class="site" href="{esc(b['website'])}" rel="nofollow">{esc(b['website'])}</a></p>
</section>""")
    pager = []
    for n in range(1, len(PP_PAGES) + 1):
        pager.append(f'<span class="page-courante">{n}</span>' if n == number else f'<a href="{n}">{n}</a>')
    if number < len(PP_PAGES):
        pager.append(f'<a class="suivant" href="{number + 1}">Page suivante</a>')
    body = f"""<h1>Professionnels : <span class="quoi">{esc(what)}</span> - <span class="ou">{esc(where)}</span></h1>
<p class="nb-resultats"><span class="nb-pages">{len(PP_PAGES)}</span> pages de résultats</p>
{chr(10).join(items)}
<div class="pagination">{' '.join(pager)}</div>"""
    return 200, HTML, document("Pages Pro", body, "fr")


# ---------------------------------------------------------------------------------------------
# Pagine Gialle: SearchPaginegiallePages (VelteNexForm.PagesProAndPaginegialle.cs), YellowPagesRegexes[33].
# Result page: http://www.paginegialle.it/pgol/<what>/<where>/p-<n>?mr=30, and the address the
# method builds from it, .../pgol/<what>/<where>/pg/jsman/-1m_V20101201.1229.js/p-<n>?mr=30.
# The method reads the page number from the "next" link (p-<n+1>) and lowers it by one.
# ---------------------------------------------------------------------------------------------

PG_PAGES = chunks(listings(70), 30)


def paginegialle(method, url, query, body):
    m = re.fullmatch(r"/pgol/([\w-]+)/([\w-]+)/(?:pg/jsman/-1m_V20101201\.1229\.js/)?(?:p-(\d+))?", url.path)
    if not m:
        return not_found()
    what, where, number = m.group(1), m.group(2), int(m.group(3) or 1)
    base = f"http://www.paginegialle.it/pgol/{what}/{where}/"
    items = []
    for b in page_of(PG_PAGES, number):
        items.append(f"""<li class="risultato"><div class="vcard">
  <h2 class="org"><a href="{base}{esc(b['company'].lower().replace(' ', '-'))}" title="{esc(b['company'])} - scheda">{esc(b['company'])}</a></h2>
  <span class="categoria">{esc(b['category'])}</span>
  <div class="adr"><span class="street-address">{esc(b['street'])}</span> - <span class="postal-code">{esc(b['zip'])}</span> <span class="locality">{esc(b['city'])}</span> <span class="region">({esc(b['state'])})</span></div>
  <div class="tel">tel: <span class="tel-number">{esc(b['phone'])}</span></div>
  <div class="fax">fax: <span class="fax-number">{esc(b['fax'])}</span></div>
  <a class="url" href="{esc(b['website'])}" rel="nofollow">{esc(b['website'])}</a>
</div><!-- /vcard --></li>""")
    pager = []
    for n in range(1, len(PG_PAGES) + 1):
        pager.append(f'<span class="pagina-corrente">{n}</span>' if n == number else f'<a href="{base}p-{n}?mr=30">{n}</a>')
    if number < len(PG_PAGES):
        pager.append(f'<a class="next" href="{base}p-{number + 1}?mr=30">Successiva</a>')
    total = count(PG_PAGES)
    body = f"""<h1>{esc(what.split("-", 1)[-1])} a {esc(where.split("-", 1)[-1])}</h1>
<p class="totale"><span class="risultati">{total}</span> risultati</p>
<ul class="elenco">
{chr(10).join(items)}
</ul>
<div class="paginazione">{' '.join(pager)}</div>"""
    return 200, HTML, document("PagineGialle", body, "it")


# ---------------------------------------------------------------------------------------------
# ZoomInfo: SearchZoomInfoPages (people, YellowPagesRegexes[86] and [19].TotalContactReg) and
# SearchZoomInfoPagesCompany (companies, [19]), VelteNexForm.ZoomInfo.cs, read in the Chromium browser.
# Result pages: http://subscriber.zoominfo.com/search/person?page=<n> and .../search/company?page=<n>.
# A search finds 40 listings (ZI_PAGES), or with &results=<n> the first n (at most 99).
# The "next" button, found by the start of its class, goes to the next page when clicked; on the
# last page it is disabled. The details links point at the app, https://app.zoominfo.com/ (below).
# ---------------------------------------------------------------------------------------------


def zi_pages(results=40):
    return chunks(listings(results), 25)


ZI_PAGES = zi_pages()


def zi_page(kind, pages, number, rows):
    total = count(pages)
    if number < len(pages):
        button = f"""<button class="pagination-next-btn" type="button" onclick="location.href='/search/{kind}?page={number + 1}&results={total}'">Next</button>"""
    else:
        button = '<button class="pagination-next-btn" type="button" disabled="">Next</button>'
    body = f"""<div class="search-header"><span class="total-count">{total}</span> results</div>
<ul class="results">
{chr(10).join(rows)}
</ul>
<div class="pagination"><span class="page-number">Page {number}</span> {button}</div>"""
    return 200, HTML, document("ZoomInfo - search", body)


def zoominfo(method, url, query, body):
    m = re.fullmatch(r"/search/(person|company)", url.path)
    if not m:
        return not_found()
    kind = m.group(1)
    number = number_arg(query, "page")
    pages = zi_pages(number_arg(query, "results")) if "results" in query else ZI_PAGES
    rows = []
    for key, b in enumerate(page_of(pages, number), count(pages[:number - 1]) + 1):
        if kind == "person":
            rows.append(f"""<li class="result-row">
  <a class="person-name" href="https://app.zoominfo.com/#/apps/profile/person/{1000 + key}">{esc(b['first'])} {esc(b['last'])}</a>
  <div class="person-title">Owner</div>
  <a class="company-name" href="https://app.zoominfo.com/#/apps/profile/company/{2000 + key}">{esc(b['company'])}</a>
  <div class="industry">{esc(b['category'])}</div>
  <div class="location">{esc(b['city'])}, {esc(b['state'])}, Germany</div>
</li>""")
        else:
            rows.append(f"""<li class="result-row">
  <a class="company-name" href="https://app.zoominfo.com/#/apps/profile/company/{2000 + key}">{esc(b['company'])}</a>
  <div class="industry">{esc(b['category'])}</div>
  <div class="top-contact"><span class="contact-name">{esc(b['first'])} {esc(b['last'])}</span>, <span class="contact-title">Owner</span></div>
  <a class="company-email" href="mailto:{esc(b['email'])}">{esc(b['email'])}</a>
  <a class="company-website" href="{esc(b['website'])}">{esc(b['website'])}</a>
  <div class="location">{esc(b['city'])}, {esc(b['state'])}, Germany</div>
  <div class="hours">Mon-Fri 08:00-18:00</div>
  <div class="company-contact">Phone: <span class="phone">{esc(b['phone'])}</span> Fax: <span class="fax">{esc(b['fax'])}</span></div>
</li>""")
    return zi_page(kind, pages, number, rows)


# ZoomInfo's app, https://app.zoominfo.com/, reached through the stand-in's TLS tunnel (server.py):
# one page, as the real one is, the profile being after "#", which no request carries. Its script
# shows, from location.hash (#/apps/profile/person/<1000 + n> or .../company/<2000 + n>, n counting
# the listings from 1), that listing's details in the markup that the details patterns of entries
# 86 (people) and 19 (companies) read, anew whenever the hash changes. The people of the branches
# (listings past the first 25) work in Toronto, their address written with a comma after the city
# or, for every other one, without.
# ---------------------------------------------------------------------------------------------

ZI_APP_SCRIPT = """var PROFILES = %s;
function esc(text) { var d = document.createElement("div"); d.textContent = text; return d.innerHTML; }
function show() {
  var m = /^#\\/apps\\/profile\\/(person|company)\\/(\\d+)$/.exec(location.hash);
  var b = m && PROFILES[m[2] - (m[1] == "person" ? 1001 : 2001)];
  var profile = document.getElementById("profile");
  if (!b) { profile.innerHTML = "<h1>Profile not found</h1>"; return; }
  var common = `<div class="company-description">${esc(b.description)}</div>
<p>Founded <span class="founded">${b.founded}</span></p>`;
  profile.innerHTML = m[1] == "person" ? `<h1 class="profile-name">${esc(b.first)} ${esc(b.last)}</h1>
<div class="hq-address">${esc(b.address)}</div>
<p>Direct <span class="direct-phone">${esc(b.phone)}</span> HQ <span class="hq-phone">${esc(b.hq_phone)}</span> Mobile <span class="mobile-phone">${esc(b.mobile)}</span></p>
<a class="email-address" href="mailto:${esc(b.person_email)}">${esc(b.person_email)}</a>
<a class="company-website" href="${esc(b.website)}">${esc(b.website)}</a>
${common}
<div class="contact-notes">${esc(b.notes)}</div>
<div class="business-hours">Mon-Fri 08:00-18:00</div>` : `<h1 class="profile-name">${esc(b.company)}</h1>
<div class="hq-address"><span class="street">${esc(b.street)}</span>, <span class="city">${esc(b.city)}</span>, <span class="state">${esc(b.state)}</span>, <span class="country">Germany</span></div>
<p>HQ <span class="hq-phone">${esc(b.phone)}</span></p>
${common}`;
}
window.addEventListener("hashchange", show);
show();"""


def zi_profile(n, b):
    """The details of listing n (from 1): the listing's own record and what is made from it."""
    host = b["email"].split("@")[1]
    address = f"{b['street']}, {b['zip']} {b['city']}, Germany"
    if n > len(BUSINESSES):
        address = f"{b['street']}, Toronto{',' if n % 2 else ''} ON M5V3L9, Canada"
    return dict(b, address=address, hq_phone=b["phone"][:-2] + "00", mobile="0170 " + b["phone"].split()[-1],
                person_email=f"{b['first']}.{b['last']}@{host}".lower(), description=f"{b['category']} in {b['city']}",
                founded=1980 + n, notes=f"Owner of {b['company']} since {1980 + n}")


def zoominfo_app(method, url, query, body):
    if url.path != "/":
        return not_found()
    profiles = [zi_profile(n, b) for n, b in enumerate(listings(99), 1)]
    return 200, HTML, document("ZoomInfo", f'<main id="profile"></main>\n<script>\n{ZI_APP_SCRIPT % json.dumps(profiles)}\n</script>')


ROUTES = {
    "www.yellowpages.ua": yellowpages_ua,
    "www.zlatestranky.cz": zlatestranky,
    "www.pagespro.com": pagespro,
    "www.paginegialle.it": paginegialle,
    "subscriber.zoominfo.com": zoominfo,
    "app.zoominfo.com": zoominfo_app,
}

# ---------------------------------------------------------------------------------------------
# Script entries (fields of DaldaZa.YellowPagesRegex) for the pages above. Entry 21's
# TotalContactReg, Category, Phone, AddressReg and FaxReg are format strings: the method puts
# its labels into {0} (and {1}); they hold no other braces. Fields a method compiles but does
# not read still hold valid patterns for the same pages.
# ---------------------------------------------------------------------------------------------

YELLOW = {
    21: {
        "Items": r'<li class="company">(.*?)</li>',
        "TotalContactReg": r'{0}\s*<b>(\d+)</b>\s*{1}',
        "URLLocationByDomain3": r'<div class="search-summary" data-total="(\d+)">',
        "CurrentPages": r'<li class="active"><span>(\d+)</span></li>',
        "URLLocation2": r'<a class="next" href="([^"]*)">',
        "CompanyName": r'<h2 class="company-name"><a [^>]*>(.*?)</a></h2>',
        "Category": r'<span class="label">{0}:</span>\s*<span class="value">(.*?)</span>',
        "Phone": r'<span class="label">{0}:</span>\s*<span class="value">(.*?)</span>',
        "AddressReg": r'<span class="label">{0}:</span>\s*<span class="value">(.*?)</span>',
        "FaxReg": r'<span class="label">{0}:</span>\s*<span class="value">(.*?)</span>',
        "EmailAddressReg": r'<a class="email" href="mailto:[^"]*">(.*?)</a>',
        "WebSiteReg": r'<a class="web" href="[^"]*"[^>]*>(.*?)</a>',
    },
    22: {
        "Items": r'<li class="firma">(.*?)</li>',
        "URLLocation2": r'<a class="dalsi" href="/([^"]*)">',
        "TotalContactReg": r'Nalezeno\s*<strong>(\d+)</strong>\s*firem',
        "URLLocationByDomain3": r'<span class="pocet" data-pocet="(\d+)">',
        "CurrentPages": r'<span class="aktualni">(\d+)</span>',
        "Category": r'<p class="obor">(.*?)</p>',
        "Phone": r'<span class="telefon">(.*?)</span>',
        "CompanyName": r'<h3 class="nazev"><a [^>]*>(.*?)</a></h3>',
        "AddressReg": r'<p class="adresa">(.*?)</p>',
        "EmailAddressReg": r'<a class="email" href="mailto:[^"]*">(.*?)</a>',
        "WebSiteReg": r'<a class="web" href="[^"]*"[^>]*>(.*?)</a>',
    },
    32: {
        "Items": r'<section class="pro">(.*?)</section>',
        "Items2": r'<section class="pro">(.*?)</section>',
        "Pages": r'<a class="suivant" href="(\d+)">',
        "TotalContactReg": r'<span class="nb-pages">([\d\']+)</span>',
        "CurrentPages": r'<span class="page-courante">(\d+)</span>',
        "Category": r'<span class="quoi">(.*?)</span>',
        "Phone": r'<span class="tel">(.*?)</span>',
        "FaxReg": r'<span class="fax">(.*?)</span>',
        "CompanyName": r'<h2 class="raison-sociale">(.*?)</h2>',
        "AddressReg": r'<span class="adresse">(.*?)</span>',
        "Address2Reg": r'<span class="complement">(.*?)</span>',
        "CityStateZip": r'<span class="ville">(.*?)</span>',
        "ZipCodeReg": r'<span class="cp">(.*?)</span>',
        "ServicesDescriptionPossibility_1": r'<p class="activite">(.*?)</p>',
        "ServicesDescriptionPossibility_2": r'<p class="description">(.*?)</p>',
        "EmailAddressReg": r'<a class="mail" href="mailto:[^"]*">(.*?)</a>',
        "WebSiteReg": r'<a class="site" href="[^"]*"[^>]*>(.*?)</a>',
    },
    33: {
        "Items": r'<li class="risultato">(.*?)</li>',
        "Items2": r'<div class="vcard">(.*?)<!-- /vcard -->',
        "URLLocation2": r'<a class="next" href="(http://www\.paginegialle\.it/pgol/[^"]*)">',
        "TotalContactReg": r'<span class="risultati">(\d+)</span>',
        "CurrentPages": r'<span class="pagina-corrente">(\d+)</span>',
        "CategoryFound": r'<span class="categoria">(.*?)</span>',
        "Phone": r'<span class="tel-number">(.*?)</span>',
        "FaxReg": r'<span class="fax-number">(.*?)</span>',
        "CompanyName": r'<h2 class="org"><a [^>]*>(.*?)</a></h2>',
        "AddressReg": r'<span class="street-address">(.*?)</span>',
        "ZipCodeReg": r'<span class="postal-code">(.*?)</span>',
        "URLLocation": r'<span class="region">(.*?)</span>',
        "CityStateZip": r'<span class="locality">(.*?)</span>',
        "WebSiteReg": r'<a class="url" href="[^"]*"[^>]*>(.*?)</a>',
    },
    # ZoomInfo companies; its TotalContactReg is also the people search's counter.
    19: {
        "TotalContactReg": r'<span class="total-count">([\d,]+)</span>',
        "Items": r'<li class="result-row">(.*?)</li>',
        "Items2": r'<div class="company-contact">(.*?)</div>',
        "URLLocation5": r'(?<=<button class=")pagination-next[\w-]*',
        "CompanyName": r'<a class="company-name"[^>]*>(.*?)</a>',
        "URLcompanyName": r'<span class="contact-name">(.*?)</span>',
        "URLPrefix": r'<span class="contact-title">(.*?)</span>',
        "EmailAddressReg": r'<a class="company-email"[^>]*>(.*?)</a>',
        "WebSiteReg": r'<a class="company-website"[^>]*>(.*?)</a>',
        "CategoriesItems": r'<div class="industry">(.*?)</div>',
        "URLPrefix2": r'<div class="location">(.*?)</div>',
        "URLLocation2": r'<div class="hours">(.*?)</div>',
        "PageDetailsLink": r'<a class="company-name" href="https://app\.zoominfo\.com/([^"]*)"',
        "FaxReg": r'<span class="fax">(.*?)</span>',
        # On the details page (https://app.zoominfo.com/...).
        "AddressReg": r'<div class="hq-address"><span class="street">(.*?)</span>, <span class="city">(.*?)</span>, <span class="state">(.*?)</span>, <span class="country">(.*?)</span></div>',
        "ServicesDescriptionPossibility_1": r'<div class="company-description">(.*?)</div>',
        "URLLocation4": r'<span class="founded">(\d+)</span>',
        "Phone": r'<span class="hq-phone">(.*?)</span>',
        # Compiled, not read.
        "ZipCodeReg": r'<span class="zip">(.*?)</span>',
        "URLLocation": r'<div class="notes">(.*?)</div>',
        "CityStateZip": r'<span class="city">(.*?)</span>',
        "CategoryFound": r'<div class="industry">(.*?)</div>',
    },
    # ZoomInfo people.
    86: {
        "Items": r'<li class="result-row">(.*?)</li>',
        "URLLocation5": r'(?<=<button class=")pagination-next[\w-]*',
        "Company2Reg": r'<a class="person-name"[^>]*>(.*?)</a>',
        "URLString": r'<div class="person-title">(.*?)</div>',
        "CompanyName": r'<a class="company-name"[^>]*>(.*?)</a>',
        "CategoriesItems": r'<div class="industry">(.*?)</div>',
        "PageDetailsLink": r'<a class="person-name" href="https://app\.zoominfo\.com/([^"]*)"',
        # On the details page (https://app.zoominfo.com/...).
        "AddressReg": r'<div class="hq-address">(.*?)</div>',
        "Phone": r'<span class="direct-phone">(.*?)</span>',
        "Phone2Reg": r'<span class="hq-phone">(.*?)</span>',
        "MobileReg": r'<span class="mobile-phone">(.*?)</span>',
        "ServicesDescriptionPossibility_1": r'<div class="company-description">(.*?)</div>',
        "URLLocation4": r'<span class="founded">(\d+)</span>',
        "EmailAddressReg": r'<a class="email-address"[^>]*>(.*?)</a>',
        "WebSiteReg": r'<a class="company-website"[^>]*>(.*?)</a>',
        "URLPrefix2": r'<div class="contact-notes">(.*?)</div>',
        "URLLocation2": r'<div class="business-hours">(.*?)</div>',
        # Compiled, not read.
        "ZipCodeReg": r'<span class="zip">(.*?)</span>',
        "URLLocation": r'<div class="notes">(.*?)</div>',
        "CityStateZip": r'<span class="city">(.*?)</span>',
        "URLPrefix": r'<div class="business-hours">(.*?)</div>',
        "Items2": r'<li class="result-row">(.*?)</li>',
        "CategoryFound": r'<div class="industry">(.*?)</div>',
        "FaxReg": r'<span class="fax">(.*?)</span>',
    },
}

WHITE = {}
