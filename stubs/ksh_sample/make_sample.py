#!/usr/bin/env python3
# Tworzy przykładowy folder WIN_KSH (rok 2024): KSH.DBC i tabele DBF (Visual FoxPro, strona kodowa 1250),
# z kolumnami, które czyta Form_import. Konta jak w przykładowej firmie: 702/703 przychody,
# 410 zakup towarów, 412 wynagrodzenia, 413 pozostałe koszty, 200 odbiorcy, 210 dostawcy.
import datetime, os, struct, sys

def dbf(plik, pola, rekordy):
    # pola: (nazwa, typ C/N/D, długość, miejsca po przecinku)
    dl_rek = 1 + sum(p[2] for p in pola)
    dl_nag = 32 + 32 * len(pola) + 1 + 263
    d = datetime.date(2024, 12, 31)
    nag = struct.pack('<BBBBIHH16xBB2x', 0x30, d.year - 1900, d.month, d.day, len(rekordy), dl_nag, dl_rek, 0, 0xC8)
    opisy, poz = b'', 1
    for nz, typ, dl, dz in pola:
        opisy += struct.pack('<11scIBB14x', nz.upper().encode('ascii'), typ.encode('ascii'), poz, dl, dz)
        poz += dl
    dane = b''
    for r in rekordy:
        dane += b' '
        for (nz, typ, dl, dz), w in zip(pola, r):
            if typ == 'N':
                s = ('%.*f' % (dz, w)).rjust(dl)
            elif typ == 'D':
                s = w.replace('-', '')
            else:
                s = str(w).ljust(dl)
            dane += s.encode('cp1250')[:dl]
    with open(plik, 'wb') as f:
        f.write(nag + opisy + b'\x0d' + b'\x00' * 263 + dane + b'\x1a')

kat = os.path.join(sys.argv[1] if len(sys.argv) > 1 else os.path.dirname(os.path.abspath(__file__)), '2024')
os.makedirs(kat, exist_ok=True)
C = lambda n, dl: (n, 'C', dl, 0)
N = lambda n, dl=12, dz=2: (n, 'N', dl, dz)
D = lambda n: (n, 'D', 8, 0)

dbf(os.path.join(kat, 'KSH.DBC'), [C('objectname', 20), C('objecttype', 10)],
    [(t, 'Table') for t in ('konta', 'adr_knt', 'zapisy', 'adresy', 'r_zakup', 'r_sprzed')])

dbf(os.path.join(kat, 'konta.dbf'), [C('konto', 10), C('nazwa', 40)],
    [('200-001', 'Odbiorca Sp. z o.o.'), ('200-002', 'Jan Kowalski'), ('210-001', 'Hurtownia Nowak'),
     ('702', 'Sprzedaż towarów'), ('703', 'Pozostałe przychody'), ('410', 'Zakup towarów'),
     ('412', 'Wynagrodzenia'), ('413', 'Pozostałe koszty')])

adr = [C('nazwa_1', 40), C('nazwa_2', 40), C('nazwa_3', 40), C('nazwa_4', 40), C('nip', 15)]
dbf(os.path.join(kat, 'adr_knt.dbf'), [C('konto', 10)] + adr,
    [('210-001', 'Hurtownia Nowak', 'Spółka jawna', '90-001 Łódź', 'ul. Długa 3', '774-000-14-54')])
dbf(os.path.join(kat, 'adresy.dbf'), [N('rejestr', 3, 0), N('pozycja', 6, 0)] + adr,
    [(1, 1, 'Odbiorca Sp. z o.o.', '', '00-001 Warszawa', 'ul. Prosta 1', '526-025-02-74'),
     (1, 2, 'Jan Kowalski', 'Usługi', '30-001 Kraków', 'ul. Krótka 7', '')])

# zapisy: dokument = rok, miesiąc, stanowisko, pozycja; zapis = linia dokumentu
zap = [N('rok', 4, 0), N('miesiac', 2, 0), N('stanowisko', 3, 0), N('pozycja', 6, 0), N('zapis', 3, 0),
       D('data'), C('konto', 10), C('strona', 2), N('kwota'), C('symbol', 4), C('dokument', 20), D('z_dnia'),
       C('opis', 40), D('data_rej')]
def dok(ms, poz, data, symbol, nr, opis, linie):
    return [(2024, ms, 1, poz, i + 1, data, k, s, kw, symbol, nr, data, opis, data) for i, (k, s, kw) in enumerate(linie)]
dbf(os.path.join(kat, 'zapisy.dbf'), zap,
    dok(1, 1, '2024-01-10', 'FV', 'FV 1/01/2024', 'Sprzedaż towarów', [('200-001', 'Wn', 1230), ('702', 'Ma', 1000), ('221', 'Ma', 230)]) +
    dok(1, 2, '2024-01-14', 'FZ', 'FZ 15/2024', 'Zakup towarów', [('210-001', 'Ma', 615), ('410', 'Wn', 500), ('222', 'Wn', 115)]) +
    dok(1, 3, '2024-01-20', 'KP', 'KW 3/2024', 'Opłata pocztowa', [('413', 'Wn', 80), ('100', 'Ma', 80)]) +
    dok(2, 1, '2024-02-05', 'FV', 'FV 1/02/2024', 'Usługa transportowa', [('200-002', 'Wn', 1080), ('703', 'Ma', 1000), ('221', 'Ma', 80)]) +
    dok(2, 2, '2024-02-29', 'LP', 'LP 2/2024', 'Wynagrodzenia za luty', [('412', 'Wn', 3000), ('230', 'Ma', 3000)]))

rej = [N('r_zap', 4, 0), N('m_zap', 2, 0), N('s_zap', 3, 0), N('p_zap', 6, 0), N('rejestr', 3, 0), N('pozycja', 6, 0),
       D('data')]
kw = [C('dokument', 20), N('brutto'), N('netto_np'), N('netto_zw'), N('netto_0'), N('netto_5'), N('netto_8'),
      N('netto_23'), N('vat_5'), N('vat_8'), N('vat_23'), N('rok', 4, 0), N('miesiac', 2, 0)]
dbf(os.path.join(kat, 'r_sprzed.dbf'), rej + [D('data_sp')] + kw,
    [(2024, 1, 1, 1, 1, 1, '2024-01-10', '2024-01-10', 'FV 1/01/2024', 1230, 0, 0, 0, 0, 0, 1000, 0, 0, 230, 2024, 1),
     (2024, 2, 1, 1, 1, 2, '2024-02-05', '2024-02-03', 'FV 1/02/2024', 1080, 0, 0, 0, 0, 1000, 0, 0, 80, 0, 2024, 2)])
dbf(os.path.join(kat, 'r_zakup.dbf'), rej + [D('data_wp')] + kw,
    [(2024, 1, 1, 2, 2, 1, '2024-01-12', '2024-01-14', 'FZ 15/2024', 615, 0, 0, 0, 0, 0, 500, 0, 0, 115, 2024, 1)])
