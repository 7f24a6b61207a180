/*
 * Supplies the application's interface texts in Polish and English: each public static readonly
 * field is a string array whose element at CM_LANG_POLISH (0) is the Polish text and at
 * CM_LANG_ENGLISH (1) the English one, and CM_LANG_DEFAULT resolves to the Polish index. The class
 * has no methods and no writable fields, so nothing must be called first; the static field
 * initializers build all arrays before any field is first read. CM_LANG_COUNT is 2 and matches the
 * length of every array here, so indexing with anything outside 0 to 1 throws
 * IndexOutOfRangeException. Adding a language means a new constant, a larger count and a new entry
 * at the same position in every array. Several entries are fragments, ending in a space or
 * starting with a line break, that read correctly only once joined with numbers or other texts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CardManager4
{
    /// <summary>
    /// Obsługa języków lokalnych
    /// </summary>
    internal static class Lang
    {

//BEGIN define

        public const int CM_LANG_COUNT = 2;

        /// <summary>
        /// domyślny język aplikacji
        /// </summary>
        public const int CM_LANG_DEFAULT = CM_LANG_POLISH;

        /// <summary>
        /// język polski
        /// </summary>
        public const int CM_LANG_POLISH = 0;

        /// <summary>
        /// język angielski
        /// </summary>
        public const int CM_LANG_ENGLISH = 1;

//END define

        /// <summary>
        /// Nazwa aplikacji
        /// </summary>
        public static readonly String[] appName = {
                                                      "proMinevel CardManager",
                                                      "proMinevel CardManager",
        };

        /// <summary>
        /// Tekst - błąd biblioteki nlib
        /// </summary>
        public static readonly String[] NlibError = {
                                                        "Błąd biblioteki proMinevelCardManagerNlib.dll\n\nAby naprawić problem odinstaluj aplikację proMinevel CardManager i zainstaluj ponownie",
                                                        "Library error proMinevelCardManagerNlib.dll\n\nTo fix this problem reinstall proMinevel CardManager application"
        };

        /// <summary>
        /// Tekst - nie wykryto czytnika kart elektronicznych
        /// </summary>
        public static readonly String[] ReaderNotFoundTxt = {
                                                                "Nie wykryto czytnika kart elektronicznych\n\nPodłącz czytnik",
                                                                "Smart card reader not found\n\nConnect the reader"
        };

        /// <summary>
        /// Tekst - nie wykryto czytnika
        /// </summary>
        public static readonly String[] NoReader = { 
                                                       "< Nie wykryto czytnika kart. Podłącz czytnik >",
                                                       "< Smart card reader not detected. Connect the reader >"
        };

//BEGIN form CardManager

        /// <summary>
        /// BReader - tekst przycisku Czytaj kartę
        /// </summary>
        public static readonly String[] mForm_BReaderCaptionReadCard = {
                                                                           "Czytaj &kartę",
                                                                           "Read car&d"
        };

        /// <summary>
        /// BReader - tekst przycisku Podłącz czytnik
        /// </summary>
        public static readonly String[] mForm_BReaderCaptionConnectReader = {
                                                                                "Podłącz czytni&k",
                                                                                "Connect the rea&der"
        };

        /// <summary>
        /// BReader - tekst przycisku Zamknij kartę
        /// </summary>
        public static readonly String[] mForm_BReaderCaptionCloseCard = {
                                                                            "Zamknij &kartę",
                                                                            "Close car&d"
        };

        /// <summary>
        /// LNumber - tekst informujący o braku numeru na karcie
        /// </summary>
        public static readonly String[] mForm_LNumberCaption = {
                                                               "<brak numeru>",
                                                               "<no number>"
        };

        /// <summary>
        /// LPinMoreThan - poprawny kod PIN
        /// </summary>
        public static readonly String[] mForm_PinOk = {
                                                          "OK",
                                                          "OK"
        };

        /// <summary>
        /// LPinMoreThan - poprawny kod PIN - ostatnia próba bez pinpadu
        /// </summary>
        public static readonly String[] mForm_PinOkLastChance = {
                                                                    "OK (ostatnia próba)",
                                                                    "OK (last chance)"
        };

        /// <summary>
        /// MBox - treść ostrzeżenia o przedostatniej próbie wprowadzenia PINu
        /// </summary>
        public static readonly String[] mForm_LastChanceWarningText = {
                                                                          "Uwaga! Została ostatnia próba!",
                                                                          "Warning! Last chance left!"
        };

        /// <summary>
        /// LPinMoreThan - zablokowany kod PIN
        /// </summary>
        public static readonly String[] mForm_PinLocked = {
                                                              "Zablokowany",
                                                              "Locked"
        };

        /// <summary>
        /// LPinMoreThan - nadaj nowy PIN na karcie
        /// </summary>
        public static readonly String[] mForm_PinStatusSetNewPin = {
                                                                       "Nadaj nowy PIN",
                                                                       "Set new PIN"
        };

        /// <summary>
        /// tekst informujący o właścicielu certyfikatu
        /// </summary>
        public static readonly String[] mForm_CertOwner = {
                                                              "Właściciel certyfikatu",
                                                              "Certificate owner"
        };

        /// <summary>
        /// tekst informujący o wystawcy certyfikatu
        /// </summary>
        public static readonly String[] mForm_CertIssuer = {
                                                               "Wystawca certyfikatu",
                                                               "Certificate issuer"
        };

        /// <summary>
        /// napis informujący o dacie ważności certyfikatu
        /// </summary>
        public static readonly String[] mForm_Validity = {
                                                             "Data ważności",
                                                             "Validity period"
        };

        /// <summary>
        /// tekst informujący o nieprawidłowej zawartości certyfikatu
        /// </summary>
        public static readonly String[] mForm_CertDataInvalid = {
                                                                    "<nieprawidłowe dane certyfikatu>",
                                                                    "<invalid certificate data>"
        };

        /// <summary>
        /// LReaderNameCaption - nazwa czytnika
        /// </summary>
        public static readonly String[] mForm_LReaderNameCaption = {
                                                                       "Czytnik:",
                                                                       "Reader:"
        };

        /// <summary>
        /// BOptionsCaption - opcje
        /// </summary>
        public static readonly String[] mForm_BOptionsCaption = {
                                                                    "Opcje",
                                                                    "Options"
        };

        /// <summary>
        /// BHelpCaption - pomoc
        /// </summary>
        public static readonly String[] mForm_BHelpCaption = {
                                                                 "Pomoc",
                                                                 "Help"
        };

        /// <summary>
        /// BAboutCaption - o programie
        /// </summary>
        public static readonly String[] mForm_BAboutCaption = {
                                                                  "O programie",
                                                                  "About"
        };

        /// <summary>
        /// BRaportCaption - raport diagnostyczny
        /// </summary>
        public static readonly String[] mForm_BRaportCaption = {
                                                                   "Raport diagnostyczny",
                                                                   "Diagnostic report"
        };

        /// <summary>
        /// BScannerCaption - Scanner
        /// </summary>
        public static readonly String[] mForm_BScannerCaption = {
                                                                    "cryptoMinevel Scanner",
                                                                    "cryptoMinevel Scanner",
        };

        /// <summary>
        /// BScannerCaption - Scanner działa
        /// </summary>
        public static readonly String[] mForm_BScannerTrueCaption = {
                                                                        "cryptoMinevel Scanner - uruchomiony",
                                                                        "cryptoMinevel Scanner - running",
        };

        /// <summary>
        /// BScannerCaption - Scanner nie działa
        /// </summary>
        public static readonly String[] mForm_BScannerFalseCaption = {
                                                                         "cryptoMinevel Scanner - wyłączony",
                                                                         "cryptoMinevel Scanner - disabled",
        };

        /// <summary>
        /// BAvailableActionsCaption - Dostępne akcje
        /// </summary>
        public static readonly String[] mForm_BAvailableActionsCaption = {
                                                                             "Dostępne akcje",
                                                                             "Available actions"
        };

        /// <summary>
        /// BCloseCaption - Zamknij
        /// </summary>
        public static readonly String[] mForm_BCloseCaption = {
                                                                  "&Zakończ",
                                                                  "&Close"
        };

//BEGIN form ShowCardInfoForm

        /// <summary>
        /// ShInfo - tytuł informacji
        /// </summary>
        public static readonly String[] mForm_ShInfoCaption = {
                                                                 "Informacja o karcie",
                                                                 "Card information"
        };

        /// <summary>
        /// ShPKSign - tytuł profilu bezpiecznego
        /// </summary>
        public static readonly String[] mForm_ShPKSignCaption = {
                                                                 "Profil bezpieczny",
                                                                 "Secure profile"
        };

        /// <summary>
        /// ShPSign - tytuł profilu zwykłego
        /// </summary>
        public static readonly String[] mForm_ShPSignCaption = {
                                                                 "Profil zwykły",
                                                                 "Common profile"
        };

        /// <summary>
        /// LShPKSignCaption - profil bezpieczny
        /// </summary>
        public static readonly String[] mForm_PKSignProfileName = { 
                                                                 "Profil bezpieczny",
                                                                 "Secure profile"
        };

        /// <summary>
        /// LShPSignCaption - profil zwykły
        /// </summary>
        public static readonly String[] mForm_PSignProfileName = { 
                                                                 "Profil zwykły",
                                                                 "Common profile"
        };

        /// <summary>
        /// LLNumberCaption - numer na karcie
        /// </summary>
        public static readonly String[] mForm_LLNumberCaption = {
                                                                    "Numer karty:",
                                                                    "Card number:"
        };

        /// <summary>
        /// LLModelCaption - model karty
        /// </summary>
        public static readonly String[] mForm_LLModelCaption = {
                                                                   "Model karty:",
                                                                   "Card model:"
        };

        /// <summary>
        /// napis informujący o profilu bezpiecznym
        /// </summary>
        public static readonly String[] mForm_LKSignLogoCaption = {
                                                                      "Podpis\nbezpieczny",
                                                                      "Secure\nsign"
        };

        /// <summary>
        /// napis informujący o profilu zwykłym
        /// </summary>
        public static readonly String[] mForm_LSignLogoCaption = {
                                                                     "Podpis\nzwykły",
                                                                     "Common\nsign"
        };

        /// <summary>
        /// LPinAndPuk
        /// </summary>
        public static readonly String[] mForm_LPinAndPuk = {
                                                               "PIN i PUK",
                                                               "PIN and PUK"
        };

        /// <summary>
        /// LPINStatus
        /// </summary>
        public static readonly String[] mForm_LPINStatus = {
                                                               "Status kodu PIN:",
                                                               "PIN status:"
        };

        /// <summary>
        /// LPUKStatus
        /// </summary>
        public static readonly String[] mForm_LPUKStatus = {
                                                               "Status kodu PUK:",
                                                               "PUK status:"
        };

        /// <summary>
        /// LPINChange - kod PIN można zmienić
        /// </summary>
        public static readonly String[] mForm_PINChange = {
                                                              "Zmień PI&N",
                                                              "C&hange PIN"
        };

        /// <summary>
        /// LPINReset - kod PIN można zresetować
        /// </summary>
        public static readonly String[] mForm_PINReset = {
                                                             "No&wy PIN",
                                                             "R&eset PIN"
        };

        /// <summary>
        /// LPUKChange - kod PUK można zmienić
        /// </summary>
        public static readonly String[] mForm_PUKChange = {
                                                              "Zmi&eń PUK",
                                                              "Chan&ge PUK"
        };

        /// <summary>
        /// LCertificateList - certyfikaty
        /// </summary>
        public static readonly String[] mForm_CertificateList = {
                                                                    "Certyfikaty",
                                                                    "Certificates"
        };

//END form ShowCardInfoForm

//BEGIN form MiddleForm

        /// <summary>
        /// BKSignTryAgainCaption - <SPRÓBUJ PONOWNIE>
        /// </summary>
        public static readonly String[] mForm_BKSignTryAgainCaption = {
                                                                       "&Spróbuj ponownie",
                                                                       "&Try again"
        };

//END form MiddleForm

///BEGIN form ShowCertificates

        /// <summary>
        /// NoCertificates - na karcie brak certyfikatu
        /// </summary>
        public static readonly String[] mForm_NoCertificates = {
                                                                            "Brak certyfikatów",
                                                                            "No certificates"
        };

        /// <summary>
        /// NoCertificatesS3KSign - na karcie Starcos 3.0 brak certyfikatu
        /// </summary>
        public static readonly String[] mForm_NoCertificatesS3KSign = {
                                                                         "Na Twojej karcie brak jest certyfikatu.\n\nAby go zainstalować przejdź do Panelu Minevel i na swojej karcie\nwybierz automatyczną lub ręczną instalację.",
                                                                         "There is no certificate on your card.\n\nTo install the certificate, go to the Minevel Panel and select\nautomatic or manual installation on your card."
        };

        /// <summary>
        /// GetCertS3KSign - pobierz certyfikat z Panelu Minevel
        /// </summary>
        public static readonly String[] mForm_GetCertS3KSign = {
                                                                         "Przejdź do Panelu Minevel",
                                                                         "Go to Minevel Panel"
        };

        /// <summary>
        /// BRemoveCertificate - tekst przycisku usuwającego certyfikat
        /// </summary>
        public static readonly String[] mForm_RemoveCertificate = {
                                                                      "U&suń certyfikat",
                                                                      "&Remove certificate"
        };

        /// <summary>
        /// BShowCertDetails - tekst przycisku wyświetlającego szczegóły certyfikatu
        /// </summary>
        public static readonly String[] mForm_ShowCertDetails = {
                                                                    "Pok&aż szczegóły",
                                                                    "Sho&w details"
        };

        /// <summary>
        /// BRegisterCertificate - tekst przycisku rejestrującego certyfikat
        /// </summary>
        public static readonly String[] mForm_RegisterCertificate = {
                                                                        "&Rejestruj certyfikaty",
                                                                        "Regis&ter certificates"
        };

//END form ShowCertificates

//BEGIN form mainForm

        /// <summary>
        /// BSignImpCertCaption - <IMPORTUJ CERTYFIKAT>
        /// </summary>
        public static readonly String[] mForm_BSignImpCertCaption = {
                                                                        "I&mportuj certyfikat",
                                                                        "I&mport certificate"
        };

        /// <summary>
        /// BSignImpKCertCaption - <ZAPISZ CERTYFIKAT>
        /// </summary>
        public static readonly String[] mForm_BSignImpKCertCaption = {
                                                                         "Za&pisz certyfikat",
                                                                         "I&mport certificate"
        };

        /// <summary>
        /// BScannerEnable - Włącz
        /// </summary>
        public static readonly String[] mForm_BScannerEnable = {
                                                                   "Włącz",
                                                                   "Enable",
        };

        /// <summary>
        /// <Więcej informacji>
        /// </summary>
        public static readonly String[] mForm_BMoreInfo = {
                                                              "&Więcej informacji",
                                                              "&More info"
        };

        /// <summary>
        /// LAvailableProfiles - Dostępne profile
        /// </summary>
        public static readonly String[] mForm_LAvailableProfiles = {
                                                                       "Dostępne profile:",
                                                                       "Available profiles:"
        };

        /// <summary>
        /// GAvailableActions - Nazwa profilu
        /// </summary>
        public static readonly String[] mForm_ProfileName = {
                                                                "Nazwa profilu",
                                                                "Profile name"
        };

        /// <summary>
        /// S3LSignInit - Profil zwykły nie został jeszcze zainicjalizowany
        /// </summary>
        public static readonly String[] mForm_S3LSignInitTxtCaption = {
                                                                          "Profil zwykły nie został jeszcze zainicjalizowany",
                                                                          "Common profile has been not initialized yet"
        };

        /// <summary>
        /// S3LKSignInit - Profil bezpieczny nie został jeszcze zainicjalizowany
        /// </summary>
        public static readonly String[] mForm_S3LKSignInitTxtCaption = {
                                                                           "Profil bezpieczny nie został jeszcze zainicjalizowany",
                                                                           "Secure profile has been not initialized yet"
        };

        /// <summary>
        /// S3BSignInit - <INICJALIZUJ PROFIL>
        /// </summary>
        public static readonly String[] mForm_S3BSignInit = {
                                                                "I&nicjalizuj profil",
                                                                "I&nit profile"
        };

//END form mainForm

//BEGIN form CheckPinForm

        /// <summary>
        /// iCheckPinWithPinpads - Wprowadź kod PIN z użyciem piinpadu
        /// </summary>
        public static readonly String[] mForm_iWithPinpad = {
                                                                "z użyciem &pinpadu",
                                                                "using &pinpad"
        };

        /// <summary>
        /// iCheckPinWithoutPinpads - Wprowadź kod PIN z użyciem klawiatury komputera
        /// </summary>
        public static readonly String[] mForm_iWithoutPinpad = {
                                                                   "z użyciem &klawiatury komputera",
                                                                   "using &keyboard"
        };

//END form CheckPinform

//END form mainForm

        /// <summary>
        /// CheckCardTxt - trwa odczyt karty
        /// </summary>
        public static readonly String[] mForm_CheckCardTxt = {
                                                                 "Trwa odczyt karty",
                                                                 "Card reading in progress"
        };

        /// <summary>
        /// CheckAppTxt - trwa odczyt profilu
        /// </summary>
        public static readonly String[] mForm_CheckAppTxt = {
                                                                "Trwa odczyt profilu",
                                                                "Profile reading in progress"
        };

        /// <summary>
        /// GetCertsTxt - odczyt certyfikatów
        /// </summary>
        public static readonly String[] mForm_GetCertsTxt = {
                                                                "Odczyt certyfikatów",
                                                                "Reading certificates"
        };

        /// <summary>
        /// NoCertOnCardTxt - brak certyfikatów na karcie
        /// </summary>
        public static readonly String[] mForm_NoCertOnCardTxt = {
                                                                    "Brak certyfikatów na karcie",
                                                                    "No certificates on card"
        };

        /// <summary>
        /// ClosingAppTxt - zamykanie bieżącego profilu
        /// </summary>
        public static readonly String[] mForm_ClosingAppTxt = {
                                                                  "Zamykanie bieżącego profilu",
                                                                  "Closing current profile"
        };

        /// <summary>
        /// ClosingCardTxt - zamykanie połączenia z czytnikiem
        /// </summary>
        public static readonly String[] mForm_ClosingCardTxt = {
                                                                   "Zamykanie połączenia z czytnikiem",
                                                                   "Closing smart card reader connection"
        };

        /// <summary>
        /// Tekst:Błąd połączenia z czytnikiem
        /// </summary>
        public static readonly String[] mForm_ReaderConnectErrorTxt = {
                                                                          "Błąd połączenia z czytnikiem",
                                                                          "Smart card reader connection error"
        };

        /// <summary>
        /// NoCardInReaderTxt - brak karty w czytniku
        /// </summary>
        public static readonly String[] mForm_NoCardInReaderTxt = {
                                                                      "Brak karty w czytniku\n[może być źle włożona]",
                                                                      "No card in smart card reader\n[could be inpropertly inserted]"
        };

        /// <summary>
        /// CardResetErrorTxt - błąd przy odczycie karty
        /// </summary>
        public static readonly String[] mForm_CardResetErrorTxt = {
                                                                      "Karta nie odpowiada\n[może być źle włożona]",
                                                                      "Card not responds\n[could be inpropertly inserted]"
        };

        /// <summary>
        /// CardErrorTxt - nieznana karta
        /// </summary>
        public static readonly String[] mForm_CardErrorTxt = {
                                                                 "Karta nieznana lub uszkodzona",
                                                                 "Unknown card or card damaged"
        };

        /// <summary>
        /// unknown starcos 3.2 card
        /// </summary>
        public static readonly String[] mForm_UnknownStarcos32Card = {
                                                                         "Ta karta nie została wydana przez Minevel",
                                                                         "This smartcard has not been issued by Minevel"
        };

        /// <summary>
        /// CardAppErrorTxt - błąd przy odczycie profilu
        /// </summary>
        public static readonly String[] mForm_CardAppErrorTxt = {
                                                                    "Błąd weryfikacji profilu",
                                                                    "Profile verification error"
        };

        /// <summary>
        /// CantDeletePinLockTxt - nie mozna usunąć certyfikatu
        /// </summary>
        public static readonly String[] mForm_CantDeletePinLockTxt = {
                                                                         "Nie można usunąć certyfikatu ponieważ PIN bieżącego profilu jest zablokowany",
                                                                         "Certificate can't be removed because current profile PIN is locked"
        };

        /// <summary>
        /// Message for a failed attempt to display a certificate. Unlike mForm_ErrorCode and
        /// mForm_ErrorText it ends with no colon, space or line break, so anything appended to it
        /// needs its own separator. For example, the English text followed by "\n" and then
        /// mForm_ErrorCode[1] plus 42 gives two lines, "Show certificate operation error" and
        /// "error code: 42". Without the "\n" both would run together on one line.
        /// </summary>
        public static readonly String[] mForm_CantShowCertTxt = {
                                                                    "Wyświetlenie certyfikatu nie powiodło się",
                                                                    "Show certificate operation error"
        };

        /// <summary>
        /// Label fragment that ends in a colon and a space, so a number can follow it directly with
        /// no extra separator. Worked example: mForm_ErrorCode[CM_LANG_ENGLISH] + 42 gives "error
        /// code: 42", and the Polish entry gives "kod błędu: 42". The trailing space is part of the
        /// data, so adding another space where the text is joined would double it, and trimming the
        /// string would glue the number to the colon.
        /// </summary>
        public static readonly String[] mForm_ErrorCode = {
                                                               "kod błędu: ",
                                                               "error code: "
        };

        /// <summary>
        /// Companion fragment to mForm_ErrorCode, also ending in a colon and a space so an error
        /// description can be appended as is. If both are joined with a line break between them, as
        /// ErrorCode + 7 + "\n" + ErrorText + description, the English result is "error code: 7" on
        /// one line and "error content: " followed by the description on the next. The two strings
        /// are separate fields, so translations of each can change on their own.
        /// </summary>
        public static readonly String[] mForm_ErrorText = {
                                                              "treść błędu: ",
                                                              "error content: "
        };

        /// <summary>
        /// CantImportPinLockTxt - nie mozna dodac certyfikatu
        /// </summary>
        public static readonly String[] mForm_CantImportPinLockTxt = {
                                                                         "Nie można zaimportować certyfikatu ponieważ PIN bieżącego profilu jest zablokowany",
                                                                         "Certificate can't be imported because current profile PIN is locked"
        };

        /// <summary>
        /// S3commonCSPDllLoadError
        /// </summary>
        public static readonly String[] mForm_S3commonCSPDllLoadError = {
                                                                            "Nie można załadować biblioteki crypto3CSP.dll\n\nAby rozwiązać problem przeinstaluj aplikację",
                                                                            "crypto3CSP.dll library load error\n\nReinstall application to fix the problem"
        };

        /// <summary>
        /// S3commonPKCSDllLoadError
        /// </summary>
        public static readonly String[] mForm_S3commonPKCSDllLoadError = {
                                                                             "Nie można załadować biblioteki crypto3PKCS.dll\n\nAby rozwiązać problem przeinstaluj aplikację",
                                                                             "crypto3PKCS.dll library load error\n\nReinstall application to fix the problem"
        };

        /// <summary>
        /// S3secureCSPDllLoadError
        /// </summary>
        public static readonly String[] mForm_S3secureCSPDllLoadError = {
                                                                            "Nie można załadować biblioteki cryptoMinevel3CSP.dll\n\nAby rozwiązać problem przeinstaluj aplikację",
                                                                            "cryptoMinevel3CSP.dll library load error\n\nReinstall application to fix the problem"
        };

        /// <summary>
        /// S3securePKCSDllLoadError
        /// </summary>
        public static readonly String[] mForm_S3securePKCSDllLoadError = {
                                                                             "Nie można załadować biblioteki cryptoMinevel3PKCS.dll\n\nAby rozwiązać problem przeinstaluj aplikację",
                                                                             "cryptoMinevel3PKCS.dll library load error\n\nReinstall application to fix the problem"
        };

        /// <summary>
        /// mForm_InstallCertOkTxt - udana rejestracja
        /// </summary>
        public static readonly String[] mForm_InstallCertOkTxt = {
                                                                     "Certyfikaty zostały pomyślnie zarejestrowane",
                                                                     "Certificates were successfully registered"
        };

        /// <summary>
        /// mForm_InstallCertErrorTxt - nieudana rejestracja
        /// </summary>
        public static readonly String[] mForm_InstallCertErrorTxt = {
                                                                       "Błąd rejestracji certyfikatu",
                                                                       "Certyficate registration error"
        };

        /// <summary>
        /// NakedKeysDetectedTxt - wykryto na karcie niescertyfikowane klucze
        /// </summary>
        public static readonly String[] mForm_NakedKeysDetectedTxt = {
                                                                         "proMinevel CardManeger wykrył, że w bieżącym profilu\nznajdują się niescertyfikowane klucze.\n\nCzy chcesz je usunąć?\n\nUwaga!\nJeśli oczekujesz na wydanie certyfikatu niekwalifikowanego na tej karcie, wybierz 'Nie'.",
                                                                         "Uncertified key pair has been found in current profile.\n\nDo you want to remove it?\nWarning!\nIf you are waiting for a non-qualified certificate to be issued on this card, select 'No'.\n"
        };

        /// <summary>
        /// AuthenticationMethodLocked - logowanie ustawione na PIN przed Internal Authenticate
        /// </summary>
        public static readonly String[] mForm_AuthenticationMethodLocked = {
                                                                               "Ustawienia karty blokują możliwość weryfikacji profilu bezpiecznego",
                                                                               "Profile verification is locked by card settings"
        };

        /// <summary>
        /// NewVersionAvailable - nowa wersja aplikacji
        /// </summary>
        public static readonly String[] mForm_NewVersionAvailable = {
                                                                         "Dostępna jest nowa wersja oprogramowania proMinevel CardManager.\n\nCzy chcesz przejść do strony WWW z najnowszą wersją programu?",
                                                                         "New version of proMinevel CardManager is available.\n\nDo You want to check application www page?"
        };

        /// <summary>
        /// DiagnosticRunError - Błąd uruchomienia aplikacji proMinevel Diagnostic
        /// </summary>
        public static readonly String[] mForm_DiagnosticRunError = {
                                                                       "Błąd uruchomienia aplikacji proMinevel Diagnostic",
                                                                       "Error starting application proMinevel Diagnostic"
        };

        /// <summary>
        /// ScannerRunError - Błąd uruchomienia aplikacji cryptoMinevel Scanner
        /// </summary>
        public static readonly String[] mForm_ScannerRunError = {
                                                                    "Błąd uruchomienia aplikacji cryptoMinevel Scanner",
                                                                    "Error starting application cryptoMinevel Scanner"
        };

//BEGIN form about

        /// <summary>
        /// aboutForm_Title - tytuł okna o programie
        /// </summary>
        public static readonly String[] aboutForm_Title = {
                                                              "O programie",
                                                              "About"
        };

        /// <summary>
        /// lFileName
        /// </summary>
        public static readonly String[] aboutForm_FileName = {
                                                                 "Nazwa pliku",
                                                                 "File name"
        };

        /// <summary>
        /// lVersion
        /// </summary>
        public static readonly String[] aboutForm_Version = {
                                                                "Wersja",
                                                                "Version"
        };

        /// <summary>
        /// lNoVersion
        /// </summary>
        public static readonly String[] aboutForm_NoVersion = {
                                                                  "<brak wersji>",
                                                                  "<no version>"
        };

        /// <summary>
        /// tInfo
        /// </summary>
        public static readonly String[] aboutForm_TInfoCaption = {
                                                                     "Lista plików",
                                                                     "File list"
        };

        /// <summary>
        /// tLicence
        /// </summary>
        public static readonly String[] aboutForm_TLicenceCaption = {
                                                                        "Licencja",
                                                                        "Licence"
        };

        /// <summary>
        /// lCopyRight
        /// </summary>
        public static readonly String[] aboutForm_LCopyRight = {
                                                                   "Copyright (c) 2026, Syvafen Data Systems S.A.",
                                                                   "Copyright (c) 2026, Syvafen Data Systems S.A."
        };

        /// <summary>
        /// lUnregistered
        /// </summary>
        public static readonly String[] aboutForm_Unregistered = {
                                                                     "<niezarejestrowana>",
                                                                     "<unregistered>"
        };

        /// <summary>
        /// tekst 64 
        /// </summary>
        public static readonly String[] aboutForm_64libs = {
                                                               "--- pliki 64-bitowe: ---",
                                                               "--- 64-bit files: ---"
        };

//END form about

//BEGIN form insert credentials

        /// <summary>
        /// PIN must contain
        /// </summary>
        public static readonly String[] pinForm_PinMustContain = {
                                                                     "PIN musi zawierać od ",
                                                                     "PIN must contain "
        };

        /// <summary>
        /// New PIN must contain
        /// </summary>
        public static readonly String[] pinForm_NewPinMustContain = {
                                                                        "Nowy PIN musi zawierać od ",
                                                                        "New PIN must contain "
        };

        /// <summary>
        /// Old PIN must contain
        /// </summary>
        public static readonly String[] pinForm_OldPinMustContain = {
                                                                        "Stary PIN musi zawierać od ",
                                                                        "Old PIN must contain "
        };

        /// <summary>
        /// PUK must contain
        /// </summary>
        public static readonly String[] pinForm_PukMustContain = {
                                                                     "PUK musi zawierać od ",
                                                                     "PUK must contain "
        };

        /// <summary>
        /// New PUK must contain
        /// </summary>
        public static readonly String[] pinForm_NewPukMustContain = {
                                                                        "Nowy PUK musi zawierać od ",
                                                                        "New PUK must contain "
        };

        /// <summary>
        /// Old PUK must contain
        /// </summary>
        public static readonly String[] pinForm_OldPukMustContain = {
                                                                        "Stary PUK musi zawierać od ",
                                                                        "Old PUK must contain "
        };

        /// <summary>
        /// to
        /// </summary>
        public static readonly String[] pinForm_To = {
                                                         " do ",
                                                         " to "
        };

        /// <summary>
        /// characters
        /// </summary>
        public static readonly String[] pinForm_Characters = {
                                                                 " znaków",
                                                                 " characters"
        };

        /// <summary>
        /// New PIN requires 4 to 8 characters
        /// </summary>
        public static readonly String[] pinForm_PinTooShortTxtLetter = {
                                                                           "Nowy PIN musi zawierać od 4 do 8 znaków",
                                                                           "New PIN requires 4 to 8 characters"
        };

        /// <summary>
        /// New PIN should be 6 to 8 characters long
        /// </summary>
        public static readonly String[] pinForm_PinTooShortTxtLetter68 = {
                                                                             "Nowy PIN powinien zawierać od 6 do 8 znaków",
                                                                             "New PIN should be 6 to 8 characters long"
        };

        /// <summary>
        /// New PIN should be 6 to 32 characters long
        /// </summary>
        public static readonly String[] pinForm_PinTooShortTxtLetter632 = {
                                                                              "Nowy PIN powinien zawierać od 6 do 32 znaków",
                                                                              "New PIN should be 6 to 32 characters long"
        };

        /// <summary>
        /// New PIN should be 6 to 16 characters long
        /// </summary>
        public static readonly String[] pinForm_PinTooShortTxtLetter616 = {
                                                                              "Nowy PIN powinien zawierać od 6 do 16 znaków",
                                                                              "New PIN should be 6 to 16 characters long"
        };

        //RETRO
        /// <summary>
        /// New PIN should be 4 to 32 characters long
        /// </summary>
        public static readonly String[] pinForm_PinTooShortTxtLetter432 = {
                                                                              "Nowy PIN powinien zawierać od 4 do 32 znaków",
                                                                              "New PIN should be 4 to 32 characters long"
        };

        /// <summary>
        /// New PIN should be 4 to 16 characters long (RETRO)
        /// </summary>
        public static readonly String[] pinForm_PinTooShortTxtLetter416 = {
                                                                              "Nowy PIN powinien zawierać od 4 do 16 znaków",
                                                                              "New PIN should be 4 to 16 characters long"
        };

        /// <summary>
        /// Old PIN requires 4 to 8 characters
        /// </summary>
        public static readonly String[] pinForm_OldPinTooShortTxtLetter = {
                                                                              "Stary PIN musi zawierać od 4 do 8 znaków",
                                                                              "Old PIN requires 4 to 8 characters"
        };

        /// <summary>
        /// Old PIN requires 6 to 32 characters
        /// </summary>
        public static readonly String[] pinForm_OldPinTooShortTxtLetter632 = {
                                                                                 "Stary PIN musi zawierać od 6 do 32 znaków",
                                                                                 "Old PIN requires 6 to 32 characters"
        };

        /// <summary>
        /// Old PIN requires 6 to 16 characters
        /// </summary>
        public static readonly String[] pinForm_OldPinTooShortTxtLetter616 = {
                                                                                 "Stary PIN musi zawierać od 6 do 16 znaków",
                                                                                 "Old PIN requires 6 to 16 characters"
        };

        /// <summary>
        /// Old PIN requires 4 to 32 characters
        /// </summary>
        public static readonly String[] pinForm_OldPinTooShortTxtLetter432 = {
                                                                                 "Stary PIN musi zawierać od 4 do 32 znaków",
                                                                                 "Old PIN requires 4 to 32 characters"
        };

        /// <summary>
        /// Old PIN requires 4 to 16 characters
        /// </summary>
        public static readonly String[] pinForm_OldPinTooShortTxtLetter416 = {
                                                                                 "Stary PIN musi zawierać od 4 do 16 znaków",
                                                                                 "Old PIN requires 4 to 16 characters"
        };

        /// <summary>
        /// New PUK requires 4 to 8 characters
        /// </summary>
        public static readonly String[] pinForm_PukTooShortTxtLetter = {
                                                                           "Nowy PUK musi zawierać od 4 do 8 znaków",
                                                                           "New PUK requires 4 to 8 characters"
        };

        /// <summary>
        /// New PUK should be 6 to 8 characters long
        /// </summary>
        public static readonly String[] pinForm_PukTooShortTxtLetter68 = {
                                                                             "Nowy PUK powinien zawierać od 6 do 8 znaków",
                                                                             "New PUK should be 6 to 8 characters long"
        };

        /// <summary>
        /// New PUK should be 6 to 32 characters long
        /// </summary>
        public static readonly String[] pinForm_PukTooShortTxtLetter632 = {
                                                                              "Nowy PUK powinien zawierać od 6 do 32 znaków",
                                                                              "New PUK should be 6 to 32 characters long"
        };

        /// <summary>
        /// New PUK should be 6 to 16 characters long
        /// </summary>
        public static readonly String[] pinForm_PukTooShortTxtLetter616 = {
                                                                              "Nowy PUK powinien zawierać od 6 do 16 znaków",
                                                                              "New PUK should be 6 to 16 characters long"
        };

        //RETRO
        /// <summary>
        /// New PUK should be 4 to 32 characters long
        /// </summary>
        public static readonly String[] pinForm_PukTooShortTxtLetter432 = {
                                                                              "Nowy PUK powinien zawierać od 4 do 32 znaków",
                                                                              "New PUK should be 4 to 32 characters long"
        };

        /// <summary>
        /// New PUK should be 4 to 16 characters long
        /// </summary>
        public static readonly String[] pinForm_PukTooShortTxtLetter416 = {
                                                                             "Nowy PUK powinien zawierać od 4 do 16 znaków",
                                                                             "New PUK should be 4 to 16 characters long"
        };

        /// <summary>
        /// Old PUK requires 4 to 8 characters
        /// </summary>
        public static readonly String[] pinForm_OldPukTooShortTxtLetter = {
                                                                              "Stary PUK musi zawierać od 4 do 8 znaków",
                                                                              "Old PUK requires 4 to 8 characters"
        };

        /// <summary>
        /// Old PUK requires 6 to 32 characters
        /// </summary>
        public static readonly String[] pinForm_OldPukTooShortTxtLetter632 = {
                                                                                 "Stary PUK musi zawierać od 6 do 32 znaków",
                                                                                 "Old PUK requires 6 to 32 characters"
        };

        /// <summary>
        /// Old PUK requires 6 to 16 characters
        /// </summary>
        public static readonly String[] pinForm_OldPukTooShortTxtLetter616 = {
                                                                                 "Stary PUK musi zawierać od 6 do 16 znaków",
                                                                                 "Old PUK requires 6 to 16 characters"
        };

        /// <summary>
        /// Old PUK requires 4 to 32 characters
        /// </summary>
        public static readonly String[] pinForm_OldPukTooShortTxtLetter432 = {
                                                                                 "Stary PUK musi zawierać od 4 do 32 znaków",
                                                                                 "Old PUK requires 4 to 32 characters"
        };

        /// <summary>
        /// Old PUK requires 4 to 16 characters
        /// </summary>
        public static readonly String[] pinForm_OldPukTooShortTxtLetter416 = {
                                                                                 "Stary PUK musi zawierać od 4 do 16 znaków",
                                                                                 "Old PUK requires 4 to 16 characters"
        };

        /// <summary>
        /// PinTooShortTxtNum - wprowadzono:
        /// </summary>
        public static readonly String[] pinForm_EnteredCharacters = {
                                                                        "Podana ilość znaków: ",
                                                                        "Typed characters amount: "
        };

        /// <summary>
        /// BADCHAR - Wprowadzono nieprawidlowe znaki
        /// </summary>
        public static readonly String[] pinForm_InvalidCharactersEntered = {
                                                                               "Wprowadzono nieprawidłowe znaki",
                                                                               "Invalid characters eneterd"
        };

        /// <summary>
        /// PinNotConfirmedTxt - nowe kody pin sie nie zgadzaly
        /// </summary>
        public static readonly String[] pinForm_PinNotConfirmedTxt = {
                                                                         "Podano różne kody PIN",
                                                                         "New PIN do not match"
        };

        /// <summary>
        /// PukNotConfirmedTxt - nowe kody puk sie nie zgadzaly
        /// </summary>
        public static readonly String[] pinForm_PukNotConfirmedTxt = {
                                                                         "Podano różne kody PUK",
                                                                         "New PUK do not match"
        };

        /// <summary>
        /// Shown for a rejected PIN that did not lock it. pinForm_PinLockedTxt begins with exactly
        /// this sentence in both languages and adds a blank line and the lock notice, so the locked
        /// text can be shown in place of this one rather than after it. Shown one after the other,
        /// the sentence would appear twice. Changing the wording here without changing the opening
        /// of pinForm_PinLockedTxt makes the two messages drift apart.
        /// </summary>
        public static readonly String[] pinForm_PinFailTxt = {
                                                                 "Podano błędny PIN!",
                                                                 "Entered PIN is invalid!"
        };

        /// <summary>
        /// PUK counterpart of pinForm_PinFailTxt, with the same sentence shape and a trailing
        /// exclamation mark in both languages. pinForm_PukLockedTxt starts with this very sentence,
        /// so the same pairing applies: one text replaces the other instead of being appended. The
        /// word "PUK" is written out here rather than composed from a shared template, so a change
        /// of wording has to be made in both the PIN and the PUK fields.
        /// </summary>
        public static readonly String[] pinForm_PukFailTxt = {
                                                                 "Podano błędny PUK!",
                                                                 "Entered PUK is invalid!"
        };

        /// <summary>
        /// Two-part message: the rejected-PIN sentence identical to pinForm_PinFailTxt, then
        /// "\n\n", which leaves one empty line in a multi-line text box or message box, then the
        /// notice that the PIN is now locked. Because the first part repeats the fail text word for
        /// word, this entry stands on its own and covers both facts in one message. The Polish
        /// entry and the English entry keep the same two-part layout.
        /// </summary>
        public static readonly String[] pinForm_PinLockedTxt = {
                                                                   "Podano błędny PIN!\n\nPIN został zablokowany!",
                                                                   "Entered PIN is invalid!\n\nPIN has been locked"
        };

        /// <summary>
        /// PUK version of pinForm_PinLockedTxt: the sentence of pinForm_PukFailTxt, a blank line
        /// from "\n\n", then the lock notice. pinForm_PUKLockWarning and
        /// pinForm_PUKLockWarningPanel describe, before entry, the effect that this text reports
        /// afterwards, so wording changes in one of these fields may need matching changes in the
        /// others to keep the explanation consistent for the user.
        /// </summary>
        public static readonly String[] pinForm_PukLockedTxt = {
                                                                   "Podano błędny PUK!\n\nPUK został zablokowany!",
                                                                   "Entered PUK is invalid!\n\nPUK has been locked"
        };

        /// <summary>
        /// Success message for changing the PIN, which fits the form titled by pinForm_PinChange,
        /// where the old PIN, the new PIN and its confirmation are asked for through
        /// pinForm_OldPin, pinForm_NewPin and pinForm_ConfirmPin. It has no line breaks and no
        /// trailing separator, so it is complete as it stands, and it reads the same whichever of
        /// the two profiles, common or secure, the change applied to.
        /// </summary>
        public static readonly String[] pinForm_PinChangeOkTxt = {
                                                                     "Operacja zmiany kodu PIN powiodła się",
                                                                     "PIN change operation successfull"
        };

        /// <summary>
        /// Success message for changing the PUK, matching the form titled by pinForm_PukChange with
        /// its old, new and confirm labels. It is built exactly like pinForm_PinChangeOkTxt with
        /// the code name swapped, so the PIN and PUK versions stay parallel only while both fields
        /// are edited together. The English entry spells the last word as in the PIN version, so
        /// both read alike.
        /// </summary>
        public static readonly String[] pinForm_PukChangeOkTxt = {
                                                                     "Operacja zmiany kodu PUK powiodła się",
                                                                     "PUK change operation successfull"
        };

        /// <summary>
        /// Success message for setting a new PIN. The Polish entry speaks of assigning a new PIN,
        /// matching the button text "No&amp;wy PIN" of mForm_PINReset and the title in
        /// pinForm_ResetPin, while the English entry says "reset", matching "R&amp;eset PIN" and
        /// "Reset PIN" in those same fields. Keeping the two languages aligned with their own
        /// button and title wording avoids three different names for one action.
        /// </summary>
        public static readonly String[] pinForm_PinNewOkTxt = {
                                                                  "Operacja nadania nowego kodu PIN powiodła się",
                                                                  "PIN reset operation successfull"
        };

        /// <summary>
        /// PinNotEnteredTxt - old pin
        /// </summary>
        public static readonly String[] pinForm_OldPinNotEnteredTxt = {
                                                                          "Nie podano starego kodu PIN",
                                                                          "Old PIN not entered"
        };

        /// <summary>
        /// Shown when the old PUK input is empty, one of a set of separate "not entered" messages
        /// that each name a single input: old PIN, old PUK, PUK, new PIN and new PUK. Naming the
        /// input lets the user tell which of several fields on a form is blank. The field labels
        /// that go with it are pinForm_OldPuk, pinForm_NewPuk and pinForm_ConfirmPuk.
        /// </summary>
        public static readonly String[] pinForm_OldPukNotEnteredTxt = {
                                                                          "Nie podano starego kodu PUK",
                                                                          "Old PUK not entered"
        };

        /// <summary>
        /// Shown when the PUK input is empty; it names no old or new variant, which fits a form
        /// that asks for only one PUK, such as the one titled by pinForm_ResetPin with the
        /// pinForm_Puk label "PUK:". In the same set, delCertForm_NoPinTxt plays the matching role
        /// for a single PIN input and says "PIN not entered" in English.
        /// </summary>
        public static readonly String[] pinForm_PukNotEnteredTxt = {
                                                                       "Nie podano kodu PUK",
                                                                       "PUK not entered"
        };

        /// <summary>
        /// Shown when the new PIN input is empty. This reports only an empty field; a value of the
        /// wrong length is reported by the pinForm_NewPinMustContain or
        /// pinForm_PinTooShortTxtLetter families, and a mismatch between the new PIN and its
        /// confirmation is reported by pinForm_PinNotConfirmedTxt. The English entry does not say
        /// "code" while the Polish one says "kodu PIN", matching the other fields in this set.
        /// </summary>
        public static readonly String[] pinForm_NewPinNotEnteredTxt = {
                                                                          "Nie podano nowego kodu PIN",
                                                                          "New PIN not entered"
        };

        /// <summary>
        /// Shown when the new PUK input is empty, the PUK twin of pinForm_NewPinNotEnteredTxt. The
        /// related length messages are pinForm_NewPukMustContain and the
        /// pinForm_PukTooShortTxtLetter family, and a mismatch with the confirmation is
        /// pinForm_PukNotConfirmedTxt. Each of these is its own field, so every distinct input
        /// problem has a distinct text rather than a composed one.
        /// </summary>
        public static readonly String[] pinForm_NewPukNotEnteredTxt = {
                                                                          "Nie podano nowego kodu PUK",
                                                                          "New PUK not entered"
        };

        /// <summary>
        /// Tekst:Wprowadzono niestandardowy znak
        /// </summary>
        public static readonly String[] pinForm_NonASCIIPinCharacters = {
                                                                            "Wprowadzono niestandardowy znak.\nMoże to być przyczyną niewłaściwej weryfikacji wprowadzanego kodu\npodczas pracy na stanowisku z zainstalowaną inną stroną kodową.\n\nCzy chcesz kontynuować?",
                                                                            "Non standard character entered.\nIt can cause invalid pin verification on computers with other code page selected.\n\nContinue?"
        };

        /// <summary>
        /// General message for a card operation that failed, with no colon, space or line break at
        /// the end. When it is combined with details such as mForm_ErrorCode and a number, a
        /// separator has to be inserted; for example English text + "\n" + "error code: " + 3 gives
        /// "Card operation error" on one line and "error code: 3" on the next. The English entry
        /// names the card, while the Polish one speaks only of the operation.
        /// </summary>
        public static readonly String[] pinForm_SL_CARD_ERRORtxt = {
                                                                       "Błąd wykonania operacji",
                                                                       "Card operation error"
        };

        /// <summary>
        /// PinChange
        /// </summary>
        public static readonly String[] pinForm_PinChange = {
                                                                "Zmiana kodu PIN",
                                                                "PIN change"
        };

        /// <summary>
        /// OldPin
        /// </summary>
        public static readonly String[] pinForm_OldPin = {
                                                             "Stary PIN:",
                                                             "Old PIN:"
        };

        /// <summary>
        /// NewPin
        /// </summary>
        public static readonly String[] pinForm_NewPin = {
                                                             "Nowy PIN:",
                                                             "New PIN:"
        };

        /// <summary>
        /// ConfirmPin
        /// </summary>
        public static readonly String[] pinForm_ConfirmPin = {
                                                                 "Potwierdź nowy PIN",
                                                                 "Confirm PIN:"
        };

        /// <summary>
        /// ResetPin
        /// </summary>
        public static readonly String[] pinForm_ResetPin = {
                                                               "Nadanie nowego kodu PIN",
                                                               "Reset PIN"
        };

        /// <summary>
        /// Puk
        /// </summary>
        public static readonly String[] pinForm_Puk = {
                                                          "PUK:",
                                                          "PUK:"
        };

        /// <summary>
        /// PukChange
        /// </summary>
        public static readonly String[] pinForm_PukChange = {
                                                              "Zmiana kodu PUK",
                                                              "PUK change"
        };

        /// <summary>
        /// OldPuk
        /// </summary>
        public static readonly String[] pinForm_OldPuk = {
                                                             "Stary PUK:",
                                                             "Old PUK:"
        };

        /// <summary>
        /// NewPuk
        /// </summary>
        public static readonly String[] pinForm_NewPuk = {
                                                             "Nowy PUK:",
                                                             "New PUK:"
        };

        /// <summary>
        /// ConfirmPuk
        /// </summary>
        public static readonly String[] pinForm_ConfirmPuk = {
                                                                 "Potwierdź nowy PUK:",
                                                                 "Confirm PUK:"
        };

        /// <summary>
        /// ForSecureProfile - napis działający dla języków
        /// </summary>
        public static readonly String[] pinForm_ForSecureProfile = {
                                                                       "dla 'Profilu bezpiecznego'",
                                                                       "for 'Secure profile'"
        };

        /// <summary>
        /// ForCommonProfile - napis działający dla języków
        /// </summary>
        public static readonly String[] pinForm_ForCommonProfile = {
                                                                       "dla 'Profilu zwykłego'",
                                                                       "for 'Common profile'"
        };

        /// <summary>
        /// OkButton
        /// </summary>
        public static readonly String[] pinForm_OkButton = {
                                                               "&OK",
                                                               "&OK"
        };

        /// <summary>
        /// CancelButton
        /// </summary>
        public static readonly String[] pinForm_CancelButton = {
                                                                   "&Anuluj",
                                                                   "&Cancel"
        };

        /// <summary>
        /// PUKLockWarning
        /// </summary>
        public static readonly String[] pinForm_PUKLockWarning = {
                                                                     "UWAGA! Trzykrotne podanie nieprawidłowego kodu PUK\nnieodwracalnie zablokuje profil!",
                                                                     "WARNING! Entering an incorrect PUK code three times\nwill irreversibly block the profile!"
        };

        /// <summary>
        /// PUKLockWarningPanel
        /// </summary>
        public static readonly String[] pinForm_PUKLockWarningPanel = {
                                                                     "UWAGA! Trzykrotne podanie nieprawidłowego kodu PUK\nnieodwracalnie zablokuje profil! Kod PUK uzyskasz logując się do",
                                                                     "WARNING! Entering an incorrect PUK code three times will\nirreversibly block the profile! You can obtain the PUK code at"
        };

        /// <summary>
        /// NoPinTxt - Nie wprowadzono kodu PIN
        /// </summary>
        public static readonly String[] delCertForm_NoPinTxt = {
                                                                  "Nie podano kodu PIN",
                                                                  "PIN not entered"
        };

        /// <summary>
        /// FromSecureProfile
        /// </summary>
        public static readonly String[] delCertForm_FromSecureProfile = {
                                                                            "z 'Profilu bezpiecznego'",
                                                                            "from 'Secure profile'"
        };

        /// <summary>
        /// FromCommonProfile
        /// </summary>
        public static readonly String[] delCertForm_FromCommonProfile = {
                                                                            "z 'Profilu zwykłego'",
                                                                            "from 'Commnon profile'"
        };

        /// <summary>
        /// DelCertForm - lTitleCaption
        /// </summary>
        public static readonly String[] delCertForm_LTitleCaption = {
                                                                        "Usuwanie certyfikatu i klucza prywatnego",
                                                                        "Certificate and private key removal"
        };

        /// <summary>
        /// DelCertForm - lDelCertWarningCaption
        /// </summary>
        public static readonly String[] delCertForm_LDelCertWarningCaption = {
                                                                                 "UWAGA!\n\nOperacja usunięcia certyfikatu jest nieodwracalna!\nWraz z certyfikatem zostanie usunięta odpowiadająca mu para kluczy.\n\nWyjęcie karty w trakcie operacji usuwania certyfikatu\nmoże spowodować utratę danych znajdujących się na karcie!",
                                                                                 "WARNING!\n\nCertificate removal is irreversible operation!\nKey pair corresponding to the certificate will be removed too.\n\nCard removal during the operation can cause irreversible data loss"
        };

        /// <summary>
        /// DelCertForm - lDelCertWarningCaption
        /// </summary>
        public static readonly String[] delCertForm_LDel30KCertWarningCaption = {
                                                                                 "UWAGA!\n\nOperacja usunięcia certyfikatu jest nieodwracalna!\nWraz z certyfikatem zostanie usunięta odpowiadająca mu para kluczy.\n\nPONOWNA INSTALACJA CERTYFIKATU NA KARTĘ\nNIE BĘDZIE MOŻLIWA!\n\nWyjęcie karty w trakcie operacji usuwania certyfikatu\nmoże spowodować utratę danych znajdujących się na karcie!",
                                                                                 "WARNING!\n\nCertificate removal is irreversible operation!\nKey pair corresponding to the certificate will be removed too.\n\nCard removal during the operation can cause irreversible data loss"
        };

        /// <summary>
        /// DelCertForm - lLCertData
        /// </summary>
        public static readonly String[] delCertForm_LLCertDataCaption = {
                                                                                    "Dane usuwanego certyfikatu:",
                                                                                    "Certificate data:"
        };

        /// <summary>
        /// DelCertForm - lLCertOwner
        /// </summary>
        public static readonly String[] delCertForm_LLCertOwner = {
                                                                  "Właściciel:",
                                                                  "Owner:"
        };

        /// <summary>
        /// DelCertForm - lLCertIssuer
        /// </summary>
        public static readonly String[] delCertForm_LLCertIssuer = {
                                                                   "Wystawca:",
                                                                   "Issuer:"
        };

        /// <summary>
        /// DelCertForm - lLCertValid
        /// </summary>
        public static readonly String[] delCertForm_LLCertValid = {
                                                                  "Data ważności:",
                                                                  "Validity period:"
        };

        /// <summary>
        /// DelCertForm - lLDelCertCaption
        /// </summary>
        public static readonly String[] delCertForm_LLDelCertCaption = {
                                                                           "Aby usunąć certyfikat i parę kluczy podaj PIN i wciśnij 'Usuń...'",
                                                                           "Enter PIN and press 'Remove...' to remove certificate and key pair"
        };

        /// <summary>
        /// DelCertForm - Pin
        /// </summary>
        public static readonly String[] delCertForm_Pin = {
                                                              "PIN:",
                                                              "PIN:"
        };

        /// <summary>
        /// DelCertForm - lLDelCertCaption_PINPAD
        /// </summary>
        public static readonly String[] delCertForm_LLDelCertCaption_PINPAD = {
                                                                               "Aby usunąć certyfikat wciśnij 'Ok' i podaj PIN za pomocą PINPADu",
                                                                               "Press 'Ok' and enter PIN via PINPAD to remove certificate and key pair"
        };

        /// <summary>
        /// CertificateDeleted
        /// </summary>
        public static readonly String[] delCertForm_CertificateDeleted = {
                                                                             "Operacja usuwania certyfikatu została zakończona",
                                                                             "Certificate has been removed"
        };

        /// <summary>
        /// PINPADNotAvaliable_L1
        /// </summary>
        public static readonly String[] delCertFormAvoidPinpad = {
                                                                     "lub kliknij tutaj aby wprowadzić PIN za pomocą klawiatury komputera",
                                                                     "or click here to enter PIN via computer keyboard"
        };

        /// <summary>
        /// bDelPinpad - opcja usuwania certfyfikatow w Pinpadzie - Ok
        /// </summary>
        public static readonly String[] delCertFormOk = {
                                                            "&Usuń nieodwracalnie certyfikat",
                                                            "&Remove certificate irreversibly"
        };

        /// <summary>
        /// NakedKeysDeletedTxt - usunieto klucze
        /// </summary>
        public static readonly String[] delKeysForm_NakedKeysDeletedTxt = {
                                                                              "Niescertyfikowane klucze zostały usunięte",
                                                                              "Uncertified key pair has been removed"
        };

        /// <summary>
        /// DelKeysForm - lTitleCaption
        /// </summary>
        public static readonly String[] delKeysForm_LTitleCaption = {
                                                                        "Usuwanie niescertyfikowanych kluczy",
                                                                        "Uncertified key pair removal"
        };

        /// <summary>
        /// DelKeysForm - lLDelKeyPair
        /// </summary>
        public static readonly String[] delKeysForm_LLDelKeyPair = {
                                                                       "Aby usunąć klucze podaj PIN i wciśnij 'Ok'",
                                                                       "Enter PIN and press 'Ok' to remove key pair"
        };

        /// <summary>
        /// DelKeysForm - lLDelKeyPair_PINPAD
        /// </summary>
        public static readonly String[] delKeysForm_LLDelKeyPair_PINPAD = {
                                                                              "Aby usunąć klucze wciśnij 'Ok' i podaj PIN za pomocą PINPADu",
                                                                              "Press 'Ok' and enter PIN via PINPAD to remove key pair"
        };

        /// <summary>
        /// ImportCertForm
        /// </summary>
        public static readonly String[] impCertForm_NoCertFileName = {
                                                                         "Nie wybrano certyfikatu",
                                                                         "Certificate file not selected"
        };

        /// <summary>
        /// Message for a certificate file that could not be read at all, as opposed to
        /// impCertForm_pfxFileErrorTxt, which is for a file that was read but does not hold a valid
        /// certificate. Keeping the two apart tells the user whether the file itself or its
        /// contents is at fault. The text is short and complete and names no file, so a file name,
        /// if shown, has to be added to it.
        /// </summary>
        public static readonly String[] impCertForm_pfxFileReadErrorTxt = {
                                                                              "Błąd odczytu pliku",
                                                                              "Read file error"
        };

        /// <summary>
        /// Shown when the chosen file is readable but holds no valid certificate. The files offered
        /// for choice come from the impCertForm_pfxMask filter, which lists *.p12, *.pfx, *.crt,
        /// *.cer and *.der, so a file whose extension fits still reaches this message if its
        /// content is not a certificate. The sentence is complete and has no trailing separator.
        /// </summary>
        public static readonly String[] impCertForm_pfxFileErrorTxt = {
                                                                          "Wybrany plik nie jest prawidłowym plikiem certyfikatu",
                                                                          "Selected file does not contain valid certificate"
        };

        /// <summary>
        /// Shown when the password entered under impCertForm_Password ("Certificate password:")
        /// does not open the chosen file. Of the extensions in impCertForm_pfxMask, .p12 and .pfx
        /// are PKCS#12 containers, which are password protected, so this text fits that kind of
        /// file. It refers to the certificate file's password, not to the card PIN, whose failure
        /// has its own text in pinForm_PinFailTxt.
        /// </summary>
        public static readonly String[] impCertForm_pfxPasswordErrorTxt = {
                                                                              "Hasło do pliku z certyfikatem nie jest prawidłowe",
                                                                              "Certificate file password is invalid"
        };

        /// <summary>
        /// One of several import errors that open with the same clause, "Can not import
        /// certificate:" in English and its Polish equivalent, followed by the reason;
        /// impCertForm_pfxKeyErrorTxt and impCertForm_KeyTooLong follow the same pattern. This one
        /// reports that the certificate is too large. It is distinct from
        /// impCertForm_cardMemoryTxt, which reports too little free memory on the card rather than
        /// an oversized certificate.
        /// </summary>
        public static readonly String[] impCertForm_certTooBigTxt = {
                                                                        "Nie można zaimportować certyfikatu: certyfikat jest za duży",
                                                                        "Can not import certificate: certificate is too big"
        };

        /// <summary>
        /// Shown when the chosen certificate is already present on the card. This is a separate
        /// case from impCertForm_certTooBigTxt and impCertForm_cardMemoryTxt, so a duplicate is
        /// reported as a duplicate and not as a space problem. The English sentence uses "exist"
        /// after the subject, and the Polish one speaks of the selected certificate, so both refer
        /// to the file chosen in the import form.
        /// </summary>
        public static readonly String[] impCertForm_certAlreadyExistTxt = {
                                                                              "Wybrany certyfikat już znajduje się na karcie",
                                                                              "Selected certificate already exist on card"
        };

        /// <summary>
        /// Reports too little free memory on the card for the import. Together with
        /// impCertForm_certTooBigTxt it covers two size-related failures: this one concerns the
        /// space left on the card, the other the size of the certificate itself. The sentence names
        /// no amounts, so the number of bytes needed or free, if shown, would have to be appended
        /// with its own separator.
        /// </summary>
        public static readonly String[] impCertForm_cardMemoryTxt = {
                                                                        "Na karcie nie ma wystarczającej ilości miejsca",
                                                                        "Not enough free memory on card"
        };

        /// <summary>
        /// Reports a key of a type the card does not accept, using the shared "Can not import
        /// certificate:" opening. A wrong length for an accepted key type has its own composed
        /// message instead: impCertForm_KeyTooLong ends in "Key lenght (bits): " and is followed by
        /// the length and one of impCertForm_S3ValidKeyLen or impCertForm_S35ValidKeyLen. Example:
        /// KeyTooLong[1] + 512 + S3ValidKeyLen[1] ends "Key lenght (bits): 512" then "Valid key
        /// lenght: 768 to 2048 bits" on a new line.
        /// </summary>
        public static readonly String[] impCertForm_pfxKeyErrorTxt = {
                                                                         "Nie można zaimportować certyfikatu: typ klucza jest nieprawidłowy",
                                                                         "Can not import certificate: key type is incorrect"
        };

        /// <summary>
        /// pfxMask
        /// </summary>
        public static readonly String[] impCertForm_pfxMask = {
                                                                  "Certyfikat (*.p12,*.pfx,*.crt,*.cer,*.der)|*.p12;*.pfx;*.crt;*.cer;*.der",
                                                                  "Certificate (*.p12,*.pfx,*.crt,*.cer,*.der)|*.p12;*.pfx;*.crt;*.cer;*.der"
        };

        /// <summary>
        /// ChoosePfx
        /// </summary>
        public static readonly String[] impCertForm_ChoosePfx = {
                                                                    "Wybierz plik z certyfikatem",
                                                                    "Choose certificate file"
        };

        /// <summary>
        /// KeyTooLong
        /// </summary>
        public static readonly String[] impCertForm_KeyTooLong = {
                                                                     "Nie można zaimportować certyfikatu: długość klucza nie jest właściwa.\nDługość klucza (bity): ",
                                                                     "Can not import certificate: key lenght is invalid.\nKey lenght (bits): "
        };

        /// <summary>
        /// S3ValidKeyLen
        /// </summary>
        public static readonly String[] impCertForm_S3ValidKeyLen = {
                                                                        "\nWymagana długość klucza: od 768 do 2048 bitów",
                                                                        "\nValid key lenght: 768 to 2048 bits"
        };

        /// <summary>
        /// S35ValidKeyLen
        /// </summary>
        public static readonly String[] impCertForm_S35ValidKeyLen = {
                                                                         "\nWymagana długość klucza: 1024, 2048, 3072 lub 4096 bitów",
                                                                         "\nValid key lenght: 1024, 2048, 3072 or 4096 bits"
        };

        /// <summary>
        /// S3CurveNotSupported
        /// </summary>
        public static readonly String[] impCertForm_S3CurveNotSupported = {
                                                                              "Nieprawidłowy parametr klucza EC",
                                                                              "EC key parameter invalid"
        };

        /// <summary>
        /// lTitleCaption
        /// </summary>
        public static readonly String[] impCertForm_LTitleCaption = {
                                                                        "Import certyfikatu",
                                                                        "Certificate import"
        };

        /// <summary>
        /// ToCommonProfile
        /// </summary>
        public static readonly String[] impCertForm_ToCommonProfile = {
                                                                          "do 'Profilu zwykłego'",
                                                                          "to 'Common profile'"
        };

        /// <summary>
        /// ToSecureProfile
        /// </summary>
        public static readonly String[] impCertForm_ToSecureProfile = {
                                                                          "do 'Profilu bezpiecznego'",
                                                                          "to 'Secure profile'"
        };

        /// <summary>
        /// lLCertData
        /// </summary>
        public static readonly String[] impCertForm_LLCertData = {
                                                                     "Dane certyfikatu:",
                                                                     "Certificate data:"
        };

        /// <summary>
        /// lFile
        /// </summary>
        public static readonly String[] impCertForm_File = {
                                                               "Plik z certyfikatem:",
                                                               "Certificate file:"
        };

        /// <summary>
        /// bBrowse
        /// </summary>
        public static readonly String[] impCertForm_Browse = {
                                                                 "&Przeglądaj",
                                                                 "&Browse"
        };

        /// <summary>
        /// lPassword
        /// </summary>
        public static readonly String[] impCertForm_Password = {
                                                                   "Hasło certyfikatu:",
                                                                   "Certificate password:"
        };

        /// <summary>
        /// Pin
        /// </summary>
        public static readonly String[] impCertForm_EnterPin = {
                                                                   "Aby zaimportować certyfikat podaj PIN i wciśnij 'Ok'",
                                                                   "Enter PIN and press 'Ok' to import certificate"
        };

        /// <summary>
        /// Pin_PINPAD
        /// </summary>
        public static readonly String[] impCertForm_EnterPin_PINPAD = {
                                                                          "Aby zaimportować certyfikat wciśnij 'Ok' i podaj PIN za pomocą PINPADu",
                                                                          "Press 'Ok' and enter PIN via PINPAD to import certificate"
        };

        /// <summary>
        /// Title for initializing the secure profile. It pairs with mForm_S3LKSignInitTxtCaption,
        /// which states that the secure profile has not been initialized yet, and with the button
        /// text mForm_S3BSignInit ("I&amp;nit profile"). The "PK" in the field name matches the
        /// naming of mForm_ShPKSignCaption and mForm_PKSignProfileName, which also carry the secure
        /// profile's name in both languages.
        /// </summary>
        public static readonly String[] uCMInitForm_LPKTitle = { 
                                                                 "Inicjalizacja profilu bezpiecznego", 
                                                                 "Secure profile initialization" 
        };

        /// <summary>
        /// Title for initializing the common profile, the counterpart of uCMInitForm_LPKTitle. It
        /// matches mForm_S3LSignInitTxtCaption, which reports that the common profile is not yet
        /// initialized. The two titles differ only in the profile adjective, so the same sentence
        /// shape is kept in both languages; the English entry uses "Common profile", the same term
        /// as mForm_PSignProfileName and mForm_ShPSignCaption.
        /// </summary>
        public static readonly String[] uCMInitForm_LPTitle = { 
                                                                "Inicjalizacja profilu zwykłego",
                                                                "Common profile initialization"
        };

        /// <summary>
        /// Shown when no matching private key is found on the card for the certificate being
        /// stored, so the certificate has nothing to be paired with. The Polish entry uses the verb
        /// for saving, in line with mForm_BSignImpKCertCaption ("Za&amp;pisz certyfikat") and the
        /// impKCertForm title, while the English entry uses "imported", the same verb as the
        /// English caption of that button.
        /// </summary>
        public static readonly String[] impKCertForm_noPrivateKey = {
                                                                 "Nie można zapisać certyfikatu ponieważ na karcie nie znaleziono odpowiedniego klucza prywatnego", 
                                                                 "Certificate can't be imported because corresponding private key can not be found"
        };

        /// <summary>
        /// First of three fragments that fit together as Part1, old certificate details, Part2, new
        /// certificate details, Part3. Part1 ends in "\n\n" so the old details start after a blank
        /// line. Worked example in English: "Old certificate removal is necessary to import the new
        /// one." then "Old certificate details:", a blank line, and then the details text that is
        /// placed after this fragment.
        /// </summary>
        public static readonly String[] impKCertForm_renewCertificatePart1 = {
                                                                "Zapisanie nowego certyfikatu wymaga usunięcia starego.\nDane starego certyfikatu:\n\n",
                                                                "Old certificate removal is necessary to import the new one.\nOld certificate details:\n\n"
        };
        /// <summary>
        /// Middle fragment of the renewal question. It opens with "\n" so that, after the old
        /// certificate details, the heading for the new certificate starts on its own line, and
        /// ends with "\n\n" so the new details follow after a blank line. Removing either line
        /// break would join the heading to the old details or the new details to the heading.
        /// </summary>
        public static readonly String[] impKCertForm_renewCertificatePart2 = {
                                                                "\nDane nowego certyfikatu:\n\n",
                                                                "\nNew certificate details:\n\n"
        };
        /// <summary>
        /// Last fragment of the renewal question, starting with "\n\n" to put one blank line
        /// between the new certificate details and the yes/no question. The question asks for both
        /// actions at once, removing the old certificate and storing the new one, so a single
        /// answer covers both. Both languages end in a question mark, which suits a dialog with yes
        /// and no answers.
        /// </summary>
        public static readonly String[] impKCertForm_renewCertificatePart3 = {
                                                                "\n\nCzy chcesz usunąć stary certyfikat i zapisać nowy?",
                                                                "\n\nDo you want to remove old certificate and import the new one?"
        };

        /// <summary>
        /// Title of the form for storing a certificate on the card. The Polish entry differs from
        /// impCertForm_LTitleCaption ("Zapis" versus "Import"), but the English entries of the two
        /// fields are the same, "Certificate import", so in English both forms show one title.
        /// Anyone telling the two forms apart by title has to rely on the Polish texts or on other
        /// labels.
        /// </summary>
        public static readonly String[] impKCertForm_LTitleCaption = {
                                                                         "Zapis certyfikatu",
                                                                         "Certificate import"
        };

        /// <summary>
        /// Instruction for entering the PIN on a PINPAD while storing a certificate: press 'Ok'
        /// first, then type the PIN on the reader. Its English entry is identical to
        /// impCertForm_EnterPin_PINPAD, while the Polish one uses the verb for saving instead of
        /// importing. The 'Ok' quoted here matches the button text in pinForm_OkButton, which shows
        /// "OK" with a mnemonic.
        /// </summary>
        public static readonly String[] impKCertForm_EnterPin_PINPAD = {
                                                "Aby zapisać certyfikat wciśnij 'Ok' i podaj PIN za pomocą PINPADu",
                                                "Press 'Ok' and enter PIN via PINPAD to import certificate"
        };

        /// <summary>
        /// Filter string for a Windows Forms file dialog: the part before "|" is the description
        /// shown in the type list, the part after it holds the patterns, separated by ";". Worked
        /// example: the dialog lists "Certificate (*.crt,*.cer,*.der)" and shows files ending in
        /// .crt, .cer or .der. Unlike impCertForm_pfxMask it has no *.p12 or *.pfx, so files of
        /// those types are not listed.
        /// </summary>
        public static readonly String[] impKCertForm_certMask = {
                                                                  "Certyfikat (*.crt,*.cer,*.der)|*.crt;*.cer;*.der",
                                                                  "Certificate (*.crt,*.cer,*.der)|*.crt;*.cer;*.der"
        };

        /// <summary>
        /// ChooseCert
        /// </summary>
        public static readonly String[] impKCertForm_ChooseCert = {
                                                                    "Wybierz plik certyfikatu",
                                                                    "Choose certificate file"
        };

        /// <summary>
        /// Title of the options window. Its entries are the same as mForm_BOptionsCaption ("Opcje"
        /// / "Options"), the caption that names the options entry on the main form, but the two are
        /// separate fields, so one can change without the other. There is no mnemonic ampersand
        /// here, unlike several of the button texts in this class.
        /// </summary>
        public static readonly String[] optionsForm_title = { 
                                                                     "Opcje",
                                                                     "Options"
        };

        /// <summary>
        /// Option caption for showing the certificate removal button in the common profile. Its
        /// text is identical to optionsForm_chbSecureCertificateAllowDelete in both languages; the
        /// two fields are told apart by the group they stand in, optionsForm_gbCommonOptions or
        /// optionsForm_gbSecureOptions. The English entry quotes 'Remove Certificate', while the
        /// button text in mForm_RemoveCertificate reads "&amp;Remove certificate" with a lowercase
        /// c.
        /// </summary>
        public static readonly String[] optionsForm_chbCommonCertificateAllowDelete = {
                                                                                "Wyświetlaj przycisk usuwania certyfikatów", 
                                                                                "Show 'Remove Certificate' button"
        };

        /// <summary>
        /// Secure-profile version of the removal-button option, with exactly the same texts as the
        /// common-profile field. Because they are two arrays, editing one does not change the
        /// other, so wording should be kept in step on purpose. The removal that this button can
        /// lead to is described by delCertForm_LDel30KCertWarningCaption and
        /// delCertForm_LDelCertWarningCaption as irreversible.
        /// </summary>
        public static readonly String[] optionsForm_chbSecureCertificateAllowDelete = {
                                                                                "Wyświetlaj przycisk usuwania certyfikatów",
                                                                                "Show 'Remove Certificate' button"
        };

        /// <summary>
        /// Group caption for the common-profile options. It encloses options like
        /// optionsForm_chbCommonCertificateAllowDelete, optionsForm_chbCommonCSPPinCache and the
        /// driver choice labelled by optionsForm_lCommonDriver. The profile term "common profile"
        /// matches the names used elsewhere in the class, such as mForm_PSignProfileName and
        /// mForm_ShPSignCaption, in both languages.
        /// </summary>
        public static readonly String[] optionsForm_gbCommonOptions = { 
                                                                                "Opcje profilu zwykłego",
                                                                                "Common profile options"
        };

        /// <summary>
        /// Group caption for the secure-profile options, the counterpart of
        /// optionsForm_gbCommonOptions. It encloses options like
        /// optionsForm_chbSecureCertificateAllowDelete, optionsForm_chbSecureCSPPinCache and the
        /// KSP or CSP choice in optionsForm_rbSecureKsp and optionsForm_rbSecureCsp. The term
        /// "secure profile" matches mForm_PKSignProfileName in both languages.
        /// </summary>
        public static readonly String[] optionsForm_gbSecureOptions = { 
                                                                                "Opcje profilu bezpiecznego",
                                                                                "Secure profile options"
        };

        /// <summary>
        /// PIN cache option text for the common profile. It names only CSP, while the
        /// secure-profile version names both CSP and KSP, which matches the driver choices offered
        /// for each profile: minidriver or CSP for the common profile, KSP or CSP for the secure
        /// one. The English entry says "Enable PIN cache" where the Polish one says to remember the
        /// PIN.
        /// </summary>
        public static readonly String[] optionsForm_chbCommonCSPPinCache = {
                                                                                "Pamiętaj kod PIN dla aplikacji korzystających z CSP",
                                                                                "Enable PIN cache for CSP based applications"
        };

        /// <summary>
        /// PIN cache option text for the secure profile, naming both CSP and KSP, the two choices
        /// offered by optionsForm_rbSecureKsp and optionsForm_rbSecureCsp. Compared with the
        /// common-profile text, only "/KSP" is added, so the sentence shape stays parallel in both
        /// languages. CSP and KSP are the standard Windows CryptoAPI and CNG provider terms.
        /// </summary>
        public static readonly String[] optionsForm_chbSecureCSPPinCache = {
                                                                                "Pamiętaj kod PIN dla aplikacji korzystających z CSP/KSP",
                                                                                "Enable PIN cache for CSP/KSP based applications"
        };

        /// <summary>
        /// Option text for using the CSP library instead of the minidriver. The same choice is also
        /// phrased as the pair optionsForm_rbCommonMiniDriver and optionsForm_rbCommonCsp, so
        /// either form of the control can be captioned from this class. The English entry reverses
        /// the Polish word order but states the same choice: CSP in place of the minidriver.
        /// </summary>
        public static readonly String[] optionsForm_chbMinidriverOn = {
                                                                                  "Zastąp bibliotekę minidriver biblioteką CSP",
                                                                                  "Use CSP library instead of minidriver"
        };

        /// <summary>
        /// Note that a computer restart is needed after changing the driver, written in parentheses
        /// so it can stand under or beside another control as a remark.
        /// optionsForm_chRestartIconHint gives the same fact as a short hint, and
        /// optionsForm_restartRequired as a full sentence, so the restart notice exists in three
        /// lengths for three places on the form.
        /// </summary>
        public static readonly String[] optionsForm_lCommonRestartRequired = {
                                                                                    "(Po zmianie sterownika wymagany jest restart komputera)",
                                                                                    "(Computer restart required after driver change)"
        };

        /// <summary>
        /// Label for the common-profile driver choice. Both entries keep a space before the colon,
        /// "Driver :", so a change to "Driver:" would alter the spacing. The choices that follow
        /// are optionsForm_rbCommonMiniDriver and optionsForm_rbCommonCsp; the secure profile's
        /// choices, optionsForm_rbSecureKsp and optionsForm_rbSecureCsp, have no driver label of
        /// their own among these fields.
        /// </summary>
        public static readonly String[] optionsForm_lCommonDriver = {
                                                                 "Sterownik :",
                                                                 "Driver :"
        };

        /// <summary>
        /// Caption for the minidriver choice of the common profile, marked as recommended in
        /// parentheses with spaces inside them, "( recommended )", in both languages;
        /// optionsForm_rbSecureCsp uses the same spacing. Its alternative is
        /// optionsForm_rbCommonCsp. The word "Minidriver" is left untranslated in Polish, since it
        /// is the Windows term for this kind of smart card driver.
        /// </summary>
        public static readonly String[] optionsForm_rbCommonMiniDriver = {
                                                                 "Minidriver ( zalecany )",
                                                                 "Minidriver ( recommended )"
        };

        /// <summary>
        /// Caption for the CSP choice of the common profile. Both entries are the same, "CSP",
        /// since it is a technical term used untranslated in both languages. It has no remark in
        /// parentheses, while the minidriver choice next to it is marked as recommended. A separate
        /// field from optionsForm_rbSecureCsp, which adds a remark about older applications.
        /// </summary>
        public static readonly String[] optionsForm_rbCommonCsp = {
                                                                 "CSP",
                                                                 "CSP"
        };

        /// <summary>
        /// Caption for the KSP choice of the secure profile, identical in both languages like
        /// optionsForm_rbCommonCsp. KSP is the Windows CNG key storage provider term and is not
        /// translated. Its alternative optionsForm_rbSecureCsp carries a remark about older
        /// applications, so this choice stands without a remark, as the newer of the two.
        /// </summary>
        public static readonly String[] optionsForm_rbSecureKsp = {
                                                                 "KSP",
                                                                 "KSP"
        };

        /// <summary>
        /// Caption for the CSP choice of the secure profile, with the remark "( supports legacy
        /// applications )" using the same spaced parentheses as optionsForm_rbCommonMiniDriver. It
        /// is separate from optionsForm_rbCommonCsp, so the two CSP choices can carry different
        /// remarks. The Polish remark speaks of older applications, which matches the English
        /// "legacy".
        /// </summary>
        public static readonly String[] optionsForm_rbSecureCsp = {
                                                                 "CSP ( wspiera starsze aplikacje )",
                                                                 "CSP ( supports legacy applications )"
        };

        /// <summary>
        /// Short hint text saying that administrator privileges are required, written in lowercase
        /// and without a final period in both languages, a form that suits a tooltip or a small
        /// label next to an icon. It is a separate field from optionsForm_chRestartIconHint, so one
        /// control can carry either hint or both.
        /// </summary>
        public static readonly String[] optionsForm_chAdminIconHint = {
                                                                 "wymaga uprawnień administratora",
                                                                 "administrator privileges required"
        };

        /// <summary>
        /// Short hint text saying that a system restart is required. The Polish entry is lowercase
        /// and speaks of the system, while the English one is capitalized and names Windows. It
        /// states the same fact as optionsForm_lCommonRestartRequired and
        /// optionsForm_restartRequired, in the shortest of the three forms, with no final period.
        /// </summary>
        public static readonly String[] optionsForm_chRestartIconHint = {
                                                                 "wymaga restartu systemu",
                                                                 "Windows restart required"
        };

        /// <summary>
        /// Full-sentence notice that changes take effect after a system restart, shown after
        /// options have been applied rather than as a hint beforehand. The English "system reboot"
        /// and the Polish "restarcie systemu" name the same event. There is no final period in
        /// either entry, unlike optionsForm_setOptionError and optionsForm_setDriverError.
        /// </summary>
        public static readonly String[] optionsForm_restartRequired = {
                                                                 "Zmiany zostaną wprowadzone po restarcie systemu",
                                                                 "Changes will take effect after system reboot"
        };

        /// <summary>
        /// Error text for a failure to save the options, ending in a period in both languages.
        /// Because of that period, anything appended, such as mForm_ErrorCode and a number, needs a
        /// space or a line break first; for example "Save options error." + " " + "error code: " +
        /// 9 gives "Save options error. error code: 9".
        /// </summary>
        public static readonly String[] optionsForm_setOptionError = {
                                                                 "Błąd zapisu opcji.",
                                                                 "Save options error."
        };

        /// <summary>
        /// Error text for a failure to change the driver for the common profile, the profile whose
        /// driver choice is minidriver or CSP. It names the common profile only; the secure
        /// profile's KSP or CSP choice has no error text of its own among these fields. Both
        /// entries end with a period, like optionsForm_setOptionError.
        /// </summary>
        public static readonly String[] optionsForm_setDriverError = {
                                                                 "Bład podmiany sterownika do obsługi profilu zwykłego.",
                                                                 "Error changing driver for common profile."
        };

        /// <summary>
        /// Option text for checking for updates at application startup, ending in a period in both
        /// languages, unlike most other option captions in this class. It relates to
        /// mForm_NewVersionAvailable, the question asked when a newer version is found, which
        /// offers to open a web page with the latest version.
        /// </summary>
        public static readonly String[] optionsForm_chbCheckUpdatesOnStartup = {
                                                                 "Sprawdzaj aktualizacje przy starcie programu.",
                                                                 "Check updates on application startup."
        };

        /// <summary>
        /// The group caption for the cryptoMinevel Scanner options.
        /// </summary>
        public static readonly String[] optionsForm_gbScannerOptions = {
                                                                 "Opcje aplikacji cryptoMinevel Scanner",
                                                                 "cryptoMinevel Scanner app options"
        };

        /// <summary>
        /// Option text, inside the scanner options group captioned by optionsForm_gbScannerOptions,
        /// for registering qualified certificates. It speaks of qualified certificates only, which
        /// the secure profile holds. The same registration can also be started by hand through
        /// mForm_RegisterCertificate ("Regis&amp;ter certificates"), with the results in
        /// mForm_InstallCertOkTxt or mForm_InstallCertErrorTxt.
        /// </summary>
        public static readonly String[] optionsForm_cbscnSecureAutoreg = {
                                                                 "Rejestruj certyfikaty kwalifikowane",
                                                                 "Register qualified certificates"
        };

        /// <summary>
        /// Scanner option text for checking the expiry date of qualified certificates. It has no
        /// period, like optionsForm_cbscnSecureAutoreg beside it. The validity period shown to the
        /// user elsewhere is labelled by mForm_Validity and delCertForm_LLCertValid, which use the
        /// same words for a certificate's validity as this option.
        /// </summary>
        public static readonly String[] optionsForm_cbscnSecureShowWarning = {
                                                                 "Sprawdzaj termin ważności certyfikatów kwalifikowanych",
                                                                 "Check expiration date of qualified certificates"
        };

        /// <summary>
        /// Scanner option text for starting automatically after logging on. It names no profile,
        /// unlike the two other scanner options, which concern qualified certificates. Whether the
        /// scanner is running is reported by mForm_BScannerTrueCaption and
        /// mForm_BScannerFalseCaption, and failures to start it by mForm_ScannerRunError.
        /// </summary>
        public static readonly String[] optionsForm_cbscnAutoRun = {
                                                                 "Uruchamiaj automatycznie po zalogowaniu",
                                                                 "Autorun after logon"
        };

        /// <summary>
        /// Title of the help window, with the same texts as mForm_BHelpCaption but in a separate
        /// field, so the button and the window title can be changed independently. No mnemonic
        /// ampersand is used, so the text shows as is on any control.
        /// </summary>
        public static readonly String[] helpForm_title = {
                                                                  "Pomoc",
                                                                  "Help"
        };

        /// <summary>
        /// Line of help text that starts with "Or" and ends with a colon, so it reads as an
        /// alternative to whatever precedes it on the help form and leads into the contact details
        /// in helpForm_Text2. The colon is part of the data, so no separator needs to be added
        /// after it before the next text.
        /// </summary>
        public static readonly String[] helpForm_Text1 = {
                                                                 "Lub skorzystaj ze wsparcia technicznego:",
                                                                 "Or use technical support:"
        };

        /// <summary>
        /// Contact paragraph with its lines divided by "\n\n", which leaves one empty line between
        /// them in a multi-line label or text box. It ends with an asterisk that refers to the
        /// footnote in helpForm_Text6, so the two texts have to stay together. The Polish entry has
        /// a second contact line that the English one does not.
        /// </summary>
        public static readonly String[] helpForm_Text2 = {
                                                                 "Jesteśmy do dyspozycji w dni robocze od 8:00 do 16:00 pod numerami telefonów:\n\n+48 555 000 111 - dla połączeń z telefonów komórkowych\n\n555 000 222 - dla połączeń z telefonów stacjonarnych*",
                                                                 "We are available on working days from 8:00 a.m. to 4:00 p.m. at the following telephone number:\n\n+48 555 000 333 - mobile calls*"
        };

        /// <summary>
        /// Short caption that starts with "- ", so it reads as a trailing remark after an item
        /// shown before it, such as an e-mail address displayed by another control. No address is
        /// part of this string, so the address itself and this caption are kept apart and can
        /// change separately.
        /// </summary>
        public static readonly String[] helpForm_Text5 = {
                                                                 "- nasz e-mail",
                                                                 "- our e-mail"
        };

        /// <summary>
        /// Footnote for the asterisk at the end of helpForm_Text2: it opens with "* - " so the mark
        /// matches. The English entry speaks of the mobile operator price list, the Polish one of
        /// the operator's price list in general. If the asterisk is removed from helpForm_Text2,
        /// this footnote loses its reference.
        /// </summary>
        public static readonly String[] helpForm_Text6 = {
                                                                 "* - stawka za minutę połączenia zgodnie z cennikiem operatora",
                                                                 "* - calls charged according to the mobile operator price list"
        };

        /// <summary>
        /// Title of the message window that offers two ways of installing a certificate on the
        /// card. It ends with a colon in both languages, so it introduces the texts that follow,
        /// autoPathForm_ImportantMeesageP1 and autoPathForm_ImportantMeesageP2. The English title
        /// is shorter than the Polish one, which speaks of a message for the user.
        /// </summary>
        public static readonly String[] autoPathForm_Title = {
                                                                     "Ważny komunikat dla użytkownika:", 
                                                                     "Important message:"
        };

        /// <summary>
        /// First paragraph of the install-path message, stating that no qualified certificate has
        /// been stored on the card yet. It relates to mForm_NoCertificatesS3KSign, which tells the
        /// user about a missing certificate in a longer form, with "\n\n" and a pointer to a web
        /// panel, while this entry is a single sentence.
        /// </summary>
        public static readonly String[] autoPathForm_ImportantMeesageP1 = {
                                                                     "Na Twoją kartę kryptograficzną nie został jeszcze zapisany certyfikat kwalifikowany.",
                                                                     "Qualified certificate has not yet been stored on Your cryptographic card."
        };

        /// <summary>
        /// Second paragraph, ending in a colon that introduces the two numbered options in
        /// autoPathForm_Option1Title and autoPathForm_Option2Title. It contains a fixed "\n" that
        /// breaks the line at a chosen place; the break falls at a different word in Polish and in
        /// English, so widening the control it is shown in does not remove that break.
        /// </summary>
        public static readonly String[] autoPathForm_ImportantMeesageP2 = {
                                                                     "W celu zainstalowania certyfikatu na karcie kryptograficznej, należy wybrać jedną\nz dwóch dostępnych ścieżek:", 
                                                                     "In order to install the certificate on a cryptographic card, please choose\none of two available paths:"
        };

        /// <summary>
        /// Short label marking the recommended option; its wording has the same meaning in both
        /// languages. It is a separate string from autoPathForm_Option1Title, so the mark can be
        /// placed beside that title without being part of it, and it carries no number, colon or
        /// line break.
        /// </summary>
        public static readonly String[] autoPathForm_MinevelRecommended = {
                                                                     "Rekomendowana przez Minevel",
                                                                     "Minevel recommended"
        };


        /// <summary>
        /// Title of the first option, numbered "1:" and ending with a colon so
        /// autoPathForm_Option1Text follows as its explanation. The numbering is part of the
        /// string, so reordering the options means editing both titles. The matching second title,
        /// autoPathForm_Option2Title, is numbered "2:" in the same way.
        /// </summary>
        public static readonly String[] autoPathForm_Option1Title = {
                                                                     "1: Automatyczna instalacja certyfikatu on-line:", 
                                                                     "1: On-line automatic certificate installation:"
        };

        /// <summary>
        /// Explanation for the first option: the certificate is installed through a web browser,
        /// and the PUK and PIN are set along the way. The Polish entry orders the codes "PUK i PIN"
        /// and so does the English one, "PUK and PIN codes". It is a single sentence with no line
        /// breaks, so its wrapping depends on the control it is shown in.
        /// </summary>
        public static readonly String[] autoPathForm_Option1Text = {
                                                                     "Ścieżka ta umożliwia instalację certyfikatu na karcie kryptograficznej za pomocą przeglądarki WWW oraz pozwoli na nadanie kodów PUK i PIN.", 
                                                                     "This path install the certificate in cryptographic card using a web browser and sets PUK and PIN codes."
        };

        /// <summary>
        /// Button text for choosing the first option, split into three lines by "\n". The third
        /// line, in parentheses, tells the user that the application will be closed, so the text
        /// announces what the choice involves. Removing the line breaks would put all three lines
        /// on one, which a fixed-size button might cut off.
        /// </summary>
        public static readonly String[] autoPathForm_Option1ButtonText = {
                                                                     "Wybieram automatyczną\ninstalację certyfikatu\n(zamknij proMinevel CardManager)", 
                                                                     "I choose automatic\ncertificate installation\n(close proMinevel CardManager)"
        };


        /// <summary>
        /// Title of the second option, numbered "2:" and ending with a colon, described as
        /// advanced, custom and manual. The part after the dash is in parentheses in both
        /// languages. It is longer than autoPathForm_Option1Title, so a label sized for the first
        /// title may need more room for this one.
        /// </summary>
        public static readonly String[] autoPathForm_Option2Title = {
                                                                     "2: Zaawansowana instalacja certyfikatu (niestandardowa – ręczna instalacja):", 
                                                                     "2: Advanced certificate installation (custom - manual installation):"
        };

        /// <summary>
        /// Explanation for the second option: a new PIN has to be set with the factory PUK, which
        /// is obtained from an external system. It has a "\n" between its two sentences and ends
        /// with a colon, which leads straight into the link text in autoPathForm_Option2LinkText.
        /// It relates to the PIN reset form titled by pinForm_ResetPin, where a PUK is used to set
        /// a new PIN.
        /// </summary>
        public static readonly String[] autoPathForm_Option2Text1 = {
                                                                     "W celu instalacji certyfikatu na kartę kryptograficzną należy nadać nowy kod PIN używając do tego fabrycznego kodu PUK nadanego przez Minevel.\nFabryczny kod PUK należy pobrać z systemu Minevel:",
                                                                     "In order to install the certificate on a cryptographic card You should set a new PIN using the factory PUK assigned by Minevel.\nFactory PUK code can be retrieved from Minevel:"
        };

        /// <summary>
        /// Text for a link, "Log in" in English, that follows the colon ending
        /// autoPathForm_Option2Text1. It is a separate field from that text, so it can be shown on
        /// its own clickable control. The numbered steps in autoPathForm_Option2Text2 begin with
        /// "2.", which leaves this link as the first step in the list.
        /// </summary>
        public static readonly String[] autoPathForm_Option2LinkText = {
                                                                     "Zaloguj się",
                                                                     "Log in"
        };

        /// <summary>
        /// Numbered steps 2 and 3 of the second option, separated by "\n" and each padded with
        /// three spaces after the number. The list starts at 2, so step 1 is the text of the link
        /// in autoPathForm_Option2LinkText shown before it. The steps are downloading the
        /// certificate and retrieving the PUK, matching the explanation in
        /// autoPathForm_Option2Text1.
        /// </summary>
        public static readonly String[] autoPathForm_Option2Text2 = {
                                                                     "2.   Pobierz certyfikat\n3.   Pobierz kod PUK",
                                                                     "2.   Download certificate\n3.   Retrieve PUK"
        };

        /// <summary>
        /// Button text for choosing the second option, split into two lines by "\n", paralleling
        /// autoPathForm_Option1ButtonText. Unlike that button it has no third line in parentheses,
        /// so it announces no closing of the application. The line break sits at the same place in
        /// both languages: after "advanced" and before "certificate installation".
        /// </summary>
        public static readonly String[] autoPathForm_Option2ButtonText = {
                                                                     "Wybieram zaawansowaną\ninstalację certyfikatu",
                                                                     "I choose advanced\ncertificate installation"
        };



    }  // class
}  // namespace CardManager4
