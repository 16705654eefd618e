CREATE TABLE ak_tablo (ak TEXT);
INSERT INTO ak_tablo (ak) VALUES ('DENEME');
CREATE TABLE ayarlar (yedekleme_sec_sayi TEXT, otomatik_yedekleme_konum TEXT, son_yedekleme_tarih TEXT,
  antet_satir1 TEXT, antet_satir2 TEXT, antet_satir3 TEXT, antet_satir4 TEXT, sifre TEXT);
INSERT INTO ayarlar VALUES ('0', '', '01/01/2000', '', '', '', '', '');
CREATE TABLE personel (personel_id INTEGER PRIMARY KEY, adi_soyadi TEXT, telefon TEXT);
CREATE TABLE musteriler (musteri_id INTEGER PRIMARY KEY, adi_soyadi TEXT, telefon TEXT, adres TEXT);
CREATE TABLE urunler (urun_id INTEGER PRIMARY KEY, urun_adi TEXT);
CREATE TABLE markalar (marka_id INTEGER PRIMARY KEY, marka_adi TEXT);
CREATE TABLE sorunlar (sorun_id INTEGER PRIMARY KEY, sorun_adi TEXT);
CREATE TABLE servis_tanimlari (servis_tanim_id INTEGER PRIMARY KEY, servis_adi TEXT, ucret REAL);
CREATE TABLE yedek_parcalar (yedek_parca_id INTEGER PRIMARY KEY, parca_adi TEXT, fiyat REAL);
CREATE TABLE servis_formlari (servis_id INTEGER PRIMARY KEY, musteri TEXT, urun TEXT, marka TEXT, model TEXT,
  seri_no TEXT, sorun TEXT, personel TEXT, servis TEXT, yedek_parca TEXT, ucret REAL, tarih DATETIME, aciklama TEXT);
CREATE TABLE hatirlatmalar (hatirlatma_id INTEGER PRIMARY KEY, musteri TEXT, personel TEXT, tarih DATETIME, aciklama TEXT);
