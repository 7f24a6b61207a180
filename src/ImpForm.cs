/*
 * Lets the user pick a certificate file and a PIN, then imports the file onto a card through
 * NlibPkcs, in one of two ways. A PKCS#12 bundle (.pfx/.p12) is sent with its own password. A bare
 * certificate (.crt/.cer/.der) is sent only if its public key matches a key already listed in
 * Glob.aKeys. When the form is shown, it fills its texts from the Lang tables for Glob.conf.lid
 * and sets which fields are visible; the browse button then sets the file path and isP12 from the
 * chosen extension. The OK handler checks the inputs, reads the file, calls the matching import
 * routine, copies any reported PIN retry count into Glob.aPinStatus and turns error codes into
 * messages; only a successful import makes the dialog result OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Drawing;

namespace CardManager4
{
    /// <summary>
    /// Modal dialog; the caller reads DialogResult to learn whether a certificate was written to
    /// the card.
    /// </summary>
    public class ImpForm : Form
    {

          /// <summary>
          /// Set once from the constructor; it only decides which file filter the browse dialog
          /// offers.
          /// </summary>
          bool allowP12;     // czy dozwolony jest plik z kluczem (typ p12)
               /// <summary>
               /// Set by each accepted browse from the file extension; it decides whether the
               /// password row is shown and whether bOk_Click calls ImportPKCS12 or
               /// ImportCertificate.
               /// </summary>
               bool isP12;        // czy podany jest plik z kluczem (typ p12)        

        #region Component Designer generated code

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox iImpCert;
        private System.Windows.Forms.Label lImpCert;
        private System.Windows.Forms.Label lCertData;
        private System.Windows.Forms.Label lCertFile;
        private System.Windows.Forms.Label lCertPass;
        private System.Windows.Forms.TextBox tCertPass;
        private System.Windows.Forms.Label lImpCertEnter;
        private System.Windows.Forms.Label lLastChance;
        private System.Windows.Forms.Label lPin;
        private System.Windows.Forms.TextBox tPin;
        private System.Windows.Forms.OpenFileDialog certFileDialog;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCertBrowse;
        private System.Windows.Forms.Panel pCertFile;
        private System.Windows.Forms.TextBox tCertFile;
        #endregion

        /// <summary>
        /// allowKeyImport becomes allowP12. The result starts as Cancel, so closing by Escape, the
        /// cancel button or the window frame reports that nothing was imported.
        /// </summary>
        public ImpForm(Icon ico, bool allowKeyImport)
        {
               InitializeComponent();
               Icon = ico;
               allowP12 = allowKeyImport;
               isP12 = false;
               DialogResult = DialogResult.Cancel;
        }


        // jezyk okna ImpForm

        private void RefreshLanguage()
        {
            // Every text is looked up by the language index Glob.conf.lid, so the form follows
            // whichever language is set when it is shown.
            Text = Lang.appName[Glob.conf.lid];
               if (Glob.cApp == 1)
                   lImpCert.Text = Lang.impKCertForm_LTitleCaption[Glob.conf.lid];              // import klucza i certyfikatu
               else
                   lImpCert.Text = Lang.impCertForm_LTitleCaption[Glob.conf.lid] + " " + Lang.impCertForm_ToCommonProfile[Glob.conf.lid];   // import certyfikatu na karte
               lCertData.Text = Lang.impCertForm_LLCertData[Glob.conf.lid];
               lCertFile.Text = Lang.impCertForm_File[Glob.conf.lid];
               bCertBrowse.Text = Lang.impCertForm_Browse[Glob.conf.lid];
               lCertPass.Text = Lang.impCertForm_Password[Glob.conf.lid];
               lImpCertEnter.Text = Lang.impCertForm_EnterPin[Glob.conf.lid];
               lLastChance.Text = Lang.mForm_LastChanceWarningText[Glob.conf.lid];   // napis informacyjny
               lPin.Text = Lang.delCertForm_Pin[Glob.conf.lid];
               bOk.Text = Lang.pinForm_OkButton[Glob.conf.lid];
               bCancel.Text = Lang.pinForm_CancelButton[Glob.conf.lid];
        }

       /// <summary>
       /// Shows the password row only for a PKCS#12 file, and the red warning only while
       /// Glob.aPinStatus is 1. It runs on Shown, after each accepted browse and after each failed
       /// import, so the warning tracks the retry count the card last reported.
       /// </summary>
       private void RefreshForm()
       {
               if (isP12 == true)
               {
                 lCertPass.Show();
                 tCertPass.Show();
               }
               else
               {
                 lCertPass.Hide();
                 tCertPass.Hide();
                 }
               if (Glob.aPinStatus == 1)          // ostatnia szansa na podanie poprawnego pinu
                    lLastChance.Show();
               else
                    lLastChance.Hide();
       }

        /// <summary>
        /// Texts and visibility are set each time the form is shown; focus starts on the browse
        /// button because no file has been chosen yet.
        /// </summary>
        private void ImpForm_Shown(object sender, System.EventArgs e)
        {
               RefreshLanguage();
               RefreshForm();        // odswiez formatke okna
               bCertBrowse.Focus();
        }

       private void bCertBrowse_Click(object sender, EventArgs e)
       {
               // The title is the same in both modes; allowP12 only changes the filter list.
               certFileDialog.Title = Lang.impCertForm_ChoosePfx[Glob.conf.lid];      // 'Wskaż plik z certyfikatem (.pfx)'
               if (allowP12 == true)
                 certFileDialog.Filter = Lang.impCertForm_pfxMask[Glob.conf.lid];      // dozwolony wybor zarowno pliku p12, jak i certyfikatu
               else
                 certFileDialog.Filter = Lang.impKCertForm_certMask[Glob.conf.lid];    // dozwolony wybor TYLKO certyfikatu

               // If the dialog is cancelled nothing changes, so a previously chosen file and its
               // isP12 value stay as they were.
               if (certFileDialog.ShowDialog() == DialogResult.OK)
               {
                  // The extension is lower-cased before comparing, so "KEY.P12" yields ".p12" and
                  // is treated as PKCS#12.
                  if ( (Path.GetExtension(certFileDialog.FileName).ToLower() == ".pfx") || (Path.GetExtension(certFileDialog.FileName).ToLower() == ".p12") )
                     {                           // dla plikow pfx, p12
                           tCertFile.Text = certFileDialog.FileName;
                           // Puts the caret at the end of the read-only box, so the end of a long
                           // path, with the file name, is what shows.
                           tCertFile.Select(tCertFile.Text.Length, 0);
                           // isP12 is set before RefreshForm so the password row is visible before
                           // focus moves to it.
                           isP12 = true;
                           RefreshForm();
                           tCertPass.Text = "";      // wyczysc pole na haslo, by bylo puste przy przejsciu fokusem
                           tCertPass.Focus();        //  teraz haslo
                       }
                  else if ( (Path.GetExtension(certFileDialog.FileName).ToLower() == ".crt") ||
                            (Path.GetExtension(certFileDialog.FileName).ToLower() == ".cer") ||
                            (Path.GetExtension(certFileDialog.FileName).ToLower() == ".der") )
                       {                                // dla plikow crt, cer, der
                           tCertFile.Text = certFileDialog.FileName;
                           tCertFile.Select(tCertFile.Text.Length, 0);
                           // isP12 false hides the password row, leaving the PIN as the only other
                           // input for this file type.
                           isP12 = false;
                           RefreshForm();
                           tPin.Focus();        // teraz pin
                       }
                  else  // plik o zlym rozszerzeniu
                    MessageBox.Show(Lang.impCertForm_pfxFileErrorTxt[Glob.conf.lid],                 // 'Nieznany format pliku'!
                                    Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
               }
       }

       /// <summary>
       /// Checks run in a fixed order: file name, PIN presence, PIN length, then file size and
       /// read; the card is touched only after all of them pass. Each failed check shows a message,
       /// moves focus to the field to correct and returns with the dialog still open.
       /// </summary>
       private void bOk_Click(object sender, EventArgs e)
       {
          int errCode, pinLen, PinStatus;
          string ErrStr;
          byte[] tData;

               if (tCertFile.Text == "")     // nie podano nazwy pliku
               {   MessageBox.Show(Lang.impCertForm_NoCertFileName[Glob.conf.lid],     // 'Brak nazwy pliku!'
                                   Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   bCertBrowse.Focus();
                   return;
               }

               // The length is counted in UTF-8 bytes, not characters: "1234" gives 4, but "ą123"
               // gives 5 because ą takes two bytes, so Glob.aMinPinLen and Glob.aMaxPinLen apply
               // to the encoded bytes.
               pinLen = System.Text.Encoding.UTF8.GetByteCount(tPin.Text);

               if (pinLen == 0)              //  nie podano pinu
               {
                   MessageBox.Show(Lang.delCertForm_NoPinTxt[Glob.conf.lid],
                                     Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                   tPin.Focus();
                   return;
               }

               // Both bounds are inclusive: with limits of 4 and 8, a 4-byte or 8-byte PIN passes,
               // while 3 or 9 bytes fail.
               if ((pinLen < Glob.aMinPinLen) || (pinLen > Glob.aMaxPinLen))   // niewlasciwa dlugosc pinu
               {
                    MessageBox.Show(Utils.GetInvalidPinLenText(0, true, Glob.aMinPinLen, Glob.aMaxPinLen, pinLen),
                                    Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tPin.Focus();
                    return;
               }

               try
               {
                     // The file is opened once just to measure it and closed before being read in
                     // full, so an oversized file is refused without loading it. A missing or
                     // unreadable file throws here or in ReadAllBytes and lands in the catch
                     // below.
                     FileStream fss = new FileStream(tCertFile.Text, FileMode.Open, FileAccess.Read);
                     long fLen = fss.Length;
                     fss.Close();
                     // Accepted sizes are 128 to 16384 bytes inclusive; a 100-byte or 20000-byte
                     // file is refused before any card call.
                     if ((fLen<128) || (fLen>16384))        // dopuszczalna dlugosc pliku
                     {
                       MessageBox.Show(Lang.impCertForm_pfxFileErrorTxt[Glob.conf.lid],               // 'Niewlasciwy rozmiar pliku'!
                         Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                       return;
                     }
                     tData = File.ReadAllBytes(tCertFile.Text);
               }
               catch (Exception ex)
               {
                   // ex.ToString() puts the exception type, message and stack trace into the
                   // message box.
                   MessageBox.Show(Lang.impCertForm_pfxFileReadErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + ": " + ex.ToString(),
                       Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   bCertBrowse.Focus();
                   return;
               }

               //  inicjalizacja

               errCode = NlibPkcs.SP_CANCEL;
               // -1 stands for "no retry count"; if it is still -1 after the card call,
               // Glob.aPinStatus is left as it was.
               PinStatus = -1;
               ErrStr = "";

               // import pliku pfx lub der, crt

               if (isP12 == true)  // plik pfx/p12
               {
                  // OK stays off during the card call, so that a press queued meanwhile does not
                  // try the PIN again.
                  bOk.Enabled = false;
                  Cursor = Cursors.WaitCursor;
                  // DoEvents lets the wait cursor and the disabled button repaint before the
                  // blocking card call.
                  Application.DoEvents();

                  // Sends the PIN, the raw file bytes and the file password; PinStatus and ErrStr
                  // come back for the checks below.
                  errCode = NlibPkcs.ImportPKCS12(tPin.Text, tData, tCertPass.Text, ref PinStatus, out ErrStr);

                  Cursor = Cursors.Default;
                  Application.DoEvents();
                  bOk.Enabled = true;
               }
               else
               {                   // plik der
                   // wylicz klucz publiczny (modulus) z certyfikatu
                   byte[] pubk = Utils.GetCertPublicKey(tData);
                   // A null result means the bytes could not be read as a certificate, which is
                   // reported as an unknown format before any card access.
                   if (pubk == null)
                       {
                           MessageBox.Show(Lang.impCertForm_pfxFileErrorTxt[Glob.conf.lid],               // 'Nieznany format pliku'!
                             Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                           bCertBrowse.Focus();   // fokus na buton do wybierania plikow
                           return;
                       }

                   // sprawdzic czy certyfikat juz nie istnieje:
                   for (int i = 0; i < Glob.aCerts.Count; i++)
                      if (Utils.byteArrayCompare(tData, Glob.aCerts[i].value) == true)
                      {
                           // The file contents are compared byte for byte with each entry of
                           // Glob.aCerts, so the card is not asked to store a certificate already
                           // listed.
                           MessageBox.Show(Lang.impCertForm_certAlreadyExistTxt[Glob.conf.lid]  , // 'Juz zapisano certyfikat z tej pary'
                             Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Information);
                           bCertBrowse.Focus();
                           return;
                      }

                   // sprawdz czy istnieje klucz prywatny dla tego certyfikatu
                   bool keyFound = false;
                   // A key counts as present when some Glob.aKeys value equals the certificate's
                   // public key bytes exactly; without one the import is refused here, before the
                   // PIN is ever sent.
                   for (int i = 0; i < Glob.aKeys.Count; i++)
                      if (Utils.byteArrayCompare(pubk, Glob.aKeys[i].value) == true)
                      {
                            keyFound = true;
                            break;
                      }
                   if (keyFound == false)
                   {
                       MessageBox.Show(Lang.impKCertForm_noPrivateKey[Glob.conf.lid] , // 'Brak zapisanego klucza dla tego certyfikatu'
                             Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Information);
                       bCertBrowse.Focus();
                       return;
                   }

                  // As in the PKCS#12 branch, OK is disabled and the wait cursor shown for the
                  // duration of the card call.
                  bOk.Enabled = false;
                  Cursor = Cursors.WaitCursor;
                  Application.DoEvents();

                  errCode = NlibPkcs.ImportCertificate(tPin.Text, tData, true, ref PinStatus, out ErrStr);

                  Cursor = Cursors.Default;
                  Application.DoEvents();
                  bOk.Enabled = true;
               }

               // czy zmieniono liczbe prob pinu

               if (PinStatus != -1)
                   Glob.aPinStatus = PinStatus;

               // czy jakis blad

               if (errCode != NlibPkcs.SP_OK)     // cos nie tak
               {
                 string s = "";
                 // Each case picks a message and the field to focus for the next try; the message
                 // itself is shown once, after the switch.
                 switch (errCode)
                   {
                       case NlibPkcs.SP_AUTHENTICATION_FAIL:      // zly pin lub karta zablokowana
                           // A status of 0 is treated as a locked PIN: the message says so, and
                           // the form closes after it.
                           if (PinStatus == 0)
                               s = Lang.pinForm_PinLockedTxt[Glob.conf.lid];      // 'Zly PIN, kod PUK lub karta zablokowane'
                           else
                           {
                               s = Lang.pinForm_PinFailTxt[Glob.conf.lid];       // 'Podano zly PIN'
                               // With one attempt left, the last-chance warning is appended to the
                               // wrong-PIN text.
                               if (PinStatus == 1)
                                 s = s + "\n\n" + Lang.mForm_LastChanceWarningText[Glob.conf.lid];  //  'To jest ostatnia szansa' + opis
                           }
                           tPin.Focus();
                           break;

                       case NlibPkcs.SP_ALREADY_EXISTS:   // taki certyfikat juz istnieje na karcie
                           s = Lang.impCertForm_certAlreadyExistTxt[Glob.conf.lid];     // 'Juz zapisano certyfikat z tej pary'
                           bCertBrowse.Focus();
                           break;

                       case NlibPkcs.SP_NOT_FOUND:    // brak klucza prywatnego
                           s = Lang.impKCertForm_noPrivateKey[Glob.conf.lid];   // 'Brak zapisanego klucza dla tego certyfikatu'
                           bCertBrowse.Focus();
                           break;

                       case NlibPkcs.SP_NO_MORE_SPACE:   // pamiec pelna
                           s = Lang.impCertForm_cardMemoryTxt[Glob.conf.lid];    // 'Na karcie jest za malo miejsca'
                           bCertBrowse.Focus();
                           break;

                       case NlibPkcs.SP_PASSWORD_INVALID:   // zle haslo p12
                            s = Lang.impCertForm_pfxPasswordErrorTxt[Glob.conf.lid];   // 'Nieprawidlowe haslo lub plik zawiera zly certyfikat'
                            // The password box is hidden for certificate files, so focus goes
                            // there only when it is visible.
                            if (tCertPass.Visible == true)
                              tCertPass.Focus();
                            break;

                       case NlibPkcs.SP_BAD_PARAMETER:   // nieznany lub niewlasciwy format pliku
                            s = Lang.impCertForm_pfxFileErrorTxt[Glob.conf.lid];    // 'Nieznany format pliku'!
                            bCertBrowse.Focus();
                            break;

                       // Unmapped codes show the routine name, Glob.cApp and the code in hex: cApp
                       // 1 and code 255 give "[ImportPKCS12(1):FFH]", followed by ErrStr when it
                       // is not empty. Focus is not moved in this case.
                       default:
                            s = Lang.mForm_CardAppErrorTxt[Glob.conf.lid] + "\n\n" + Lang.mForm_ErrorCode[Glob.conf.lid];  // 'Problem z posłużeniem MinevelCardManager:\n\nKod błędu: '
                            if (isP12 == true)
                               s = s + "[ImportPKCS12(" + Glob.cApp.ToString();
                            else
                               s = s + "[ImportCertificate(" + Glob.cApp.ToString();
                            s = s + "):" + errCode.ToString("X") + "H]";
                            if (ErrStr != "")
                              s = s + "\n\n" + Lang.mForm_ErrorText[Glob.conf.lid] + ErrStr;    // Opis bledu:
                            break;
                   }
                   MessageBox.Show(s, Lang.appName[Glob.conf.lid], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                   // With PinStatus 0 the dialog closes with its Cancel result; otherwise it stays
                   // open, and RefreshForm shows or hides the last-chance warning from the updated
                   // Glob.aPinStatus.
                   if (PinStatus == 0)    // podany zly pin i karta zablokowana
                      Close();
                   else
                      RefreshForm();
               }
               else
               {
                 // The only place the result becomes OK.
                 DialogResult = DialogResult.OK;    // udalo sie dodac certyfikat, zwroc wynik w formie OK
                 Close();
               }
       }

        /// <summary>
        /// Enter in the password box moves to the PIN box; it does not submit.
        /// </summary>
        private void tCertPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                   tPin.Focus();
        }

        /// <summary>
        /// Enter in the PIN box only moves focus to OK, so submitting takes a further press.
        /// </summary>
        private void tPin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                   bOk.Focus();
        }

        /// <summary>
        /// Shared by bCancel and bCertBrowse: palette index 3 while pressed, 2 while hovered, and 1
        /// on leave or release to restore the normal text color.
        /// </summary>
        private void bCancel_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(3);
        }

        private void bCancel_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(2);
        }

        private void bCancel_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(1); // biemy pierwszy kolor z palety
        }

        private void bCancel_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as Button).ForeColor = Glob.GetColor(1);
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form whichever control has focus, leaving the
        /// result as Cancel.
        /// </summary>
        private void ImpForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)    // wyjdz z okna
                   Close();
        }

       /// <summary>
       /// Closes without setting DialogResult, so the Cancel set in the constructor stands.
       /// </summary>
       private void bCancel_Click(object sender, EventArgs e)
       {
                Close();
       }

       /// <summary>
       /// Releases designer components before the base form's own cleanup.
       /// </summary>
       protected override void Dispose(bool disposing)
       {
          if (disposing && (components != null))
              components.Dispose();
          base.Dispose(disposing);
       }

        /// <summary>
        /// Designer layout and event wiring. tCertFile is read-only, so a path can come only from
        /// the browse dialog. lLastChance starts hidden, KeyPreview sends keys to ImpForm_KeyPress
        /// first, and the browse button reuses the cancel button's mouse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            lImpCert = new System.Windows.Forms.Label();
            lCertData = new System.Windows.Forms.Label();
            lCertFile = new System.Windows.Forms.Label();
            lCertPass = new System.Windows.Forms.Label();
            tCertPass = new System.Windows.Forms.TextBox();
            lImpCertEnter = new System.Windows.Forms.Label();
            lLastChance = new System.Windows.Forms.Label();
            lPin = new System.Windows.Forms.Label();
            tPin = new System.Windows.Forms.TextBox();
            certFileDialog = new System.Windows.Forms.OpenFileDialog();
            iImpCert = new System.Windows.Forms.PictureBox();
            bCancel = new System.Windows.Forms.Button();
            bOk = new System.Windows.Forms.Button();
            bCertBrowse = new System.Windows.Forms.Button();
            pCertFile = new System.Windows.Forms.Panel();
            tCertFile = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)iImpCert).BeginInit();
            pCertFile.SuspendLayout();
            SuspendLayout();
            // 
            // lImpCert
            // 
            lImpCert.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            lImpCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lImpCert.Location = new System.Drawing.Point(38, 11);
            lImpCert.Name = "lImpCert";
            lImpCert.Size = new System.Drawing.Size(398, 24);
            lImpCert.TabIndex = 1;
            lImpCert.Text = "lImpCert";
            lImpCert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lCertData
            // 
            lCertData.AutoSize = true;
            lCertData.Location = new System.Drawing.Point(8, 57);
            lCertData.Name = "lCertData";
            lCertData.Size = new System.Drawing.Size(51, 13);
            lCertData.TabIndex = 4;
            lCertData.Text = "lCertData";
            // 
            // lCertFile
            // 
            lCertFile.AutoSize = true;
            lCertFile.Location = new System.Drawing.Point(8, 97);
            lCertFile.Name = "lCertFile";
            lCertFile.Size = new System.Drawing.Size(44, 13);
            lCertFile.TabIndex = 5;
            lCertFile.Text = "lCertFile";
            // 
            // lCertPass
            // 
            lCertPass.AutoSize = true;
            lCertPass.Location = new System.Drawing.Point(9, 150);
            lCertPass.Name = "lCertPass";
            lCertPass.Size = new System.Drawing.Size(51, 13);
            lCertPass.TabIndex = 8;
            lCertPass.Text = "lCertPass";
            // 
            // tCertPass
            // 
            tCertPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tCertPass.Location = new System.Drawing.Point(140, 147);
            tCertPass.Name = "tCertPass";
            tCertPass.PasswordChar = '●';
            tCertPass.Size = new System.Drawing.Size(176, 20);
            tCertPass.TabIndex = 9;
            tCertPass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tCertPass_KeyPress);
            // 
            // lImpCertEnter
            // 
            lImpCertEnter.Location = new System.Drawing.Point(9, 186);
            lImpCertEnter.Name = "lImpCertEnter";
            lImpCertEnter.Size = new System.Drawing.Size(427, 13);
            lImpCertEnter.TabIndex = 10;
            lImpCertEnter.Text = "lImpCertEnter";
            lImpCertEnter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lLastChance
            // 
            lLastChance.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            lLastChance.ForeColor = System.Drawing.Color.Red;
            lLastChance.Location = new System.Drawing.Point(136, 243);
            lLastChance.Name = "lLastChance";
            lLastChance.Size = new System.Drawing.Size(300, 13);
            lLastChance.TabIndex = 14;
            lLastChance.Text = "lLastChance";
            lLastChance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lLastChance.Visible = false;
            // 
            // lPin
            // 
            lPin.AutoSize = true;
            lPin.Location = new System.Drawing.Point(9, 222);
            lPin.Name = "lPin";
            lPin.Size = new System.Drawing.Size(24, 13);
            lPin.TabIndex = 15;
            lPin.Text = "lPin";
            // 
            // tPin
            // 
            tPin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tPin.Location = new System.Drawing.Point(140, 220);
            tPin.Name = "tPin";
            tPin.PasswordChar = '●';
            tPin.Size = new System.Drawing.Size(176, 20);
            tPin.TabIndex = 16;
            tPin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tPin_KeyPress);
            // 
            // iImpCert
            // 
            iImpCert.Image = global::CardManager4.Properties.Resources.save;
            iImpCert.Location = new System.Drawing.Point(8, 10);
            iImpCert.Name = "iImpCert";
            iImpCert.Size = new System.Drawing.Size(24, 24);
            iImpCert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            iImpCert.TabIndex = 0;
            iImpCert.TabStop = false;
            // 
            // bCancel
            // 
            bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            bCancel.BackColor = System.Drawing.Color.White;
            bCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            bCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            bCancel.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            bCancel.Location = new System.Drawing.Point(366, 272);
            bCancel.Name = "bCancel";
            bCancel.Size = new System.Drawing.Size(70, 26);
            bCancel.TabIndex = 18;
            bCancel.Text = "anuluj";
            bCancel.UseVisualStyleBackColor = false;
            bCancel.Click += bCancel_Click;
            bCancel.MouseDown += bCancel_MouseDown;
            bCancel.MouseEnter += bCancel_MouseEnter;
            bCancel.MouseLeave += bCancel_MouseLeave;
            bCancel.MouseUp += bCancel_MouseUp;
            // 
            // bOk
            // 
            bOk.BackColor = System.Drawing.Color.FromArgb(0, 163, 224);
            bOk.FlatAppearance.BorderSize = 0;
            bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            bOk.ForeColor = System.Drawing.Color.White;
            bOk.Location = new System.Drawing.Point(8, 272);
            bOk.Name = "bOk";
            bOk.Size = new System.Drawing.Size(70, 26);
            bOk.TabIndex = 17;
            bOk.Text = "Ok";
            bOk.UseCompatibleTextRendering = true;
            bOk.UseVisualStyleBackColor = false;
            bOk.Click += bOk_Click;
            // 
            // bCertBrowse
            // 
            bCertBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            bCertBrowse.BackColor = System.Drawing.Color.White;
            bCertBrowse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            bCertBrowse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            bCertBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bCertBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            bCertBrowse.ForeColor = System.Drawing.Color.FromArgb(0, 163, 224);
            bCertBrowse.Location = new System.Drawing.Point(334, 90);
            bCertBrowse.Name = "bCertBrowse";
            bCertBrowse.Size = new System.Drawing.Size(102, 28);
            bCertBrowse.TabIndex = 7;
            bCertBrowse.Text = "przegladaj";
            bCertBrowse.UseVisualStyleBackColor = false;
            bCertBrowse.Click += bCertBrowse_Click;
            bCertBrowse.MouseDown += bCancel_MouseDown;
            bCertBrowse.MouseEnter += bCancel_MouseEnter;
            bCertBrowse.MouseLeave += bCancel_MouseLeave;
            bCertBrowse.MouseUp += bCancel_MouseUp;
            // 
            // pCertFile
            // 
            pCertFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pCertFile.Controls.Add(tCertFile);
            pCertFile.Location = new System.Drawing.Point(139, 90);
            pCertFile.Name = "pCertFile";
            pCertFile.Size = new System.Drawing.Size(177, 28);
            pCertFile.TabIndex = 19;
            // 
            // tCertFile
            // 
            tCertFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tCertFile.Location = new System.Drawing.Point(3, 5);
            tCertFile.Name = "tCertFile";
            tCertFile.ReadOnly = true;
            tCertFile.Size = new System.Drawing.Size(169, 13);
            tCertFile.TabIndex = 7;
            // 
            // ImpForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(448, 311);
            Controls.Add(pCertFile);
            Controls.Add(bCertBrowse);
            Controls.Add(bCancel);
            Controls.Add(bOk);
            Controls.Add(tPin);
            Controls.Add(lPin);
            Controls.Add(lLastChance);
            Controls.Add(lImpCertEnter);
            Controls.Add(tCertPass);
            Controls.Add(lCertPass);
            Controls.Add(lCertFile);
            Controls.Add(lCertData);
            Controls.Add(lImpCert);
            Controls.Add(iImpCert);
            ForeColor = System.Drawing.SystemColors.ControlText;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ImpForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "ImpForm";
            Shown += ImpForm_Shown;
            KeyPress += ImpForm_KeyPress;
            ((System.ComponentModel.ISupportInitialize)iImpCert).EndInit();
            pCertFile.ResumeLayout(false);
            pCertFile.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
