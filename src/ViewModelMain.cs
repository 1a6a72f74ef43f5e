/*
 * Holds the state the main window binds to and turns a chosen WAV file into an MP3 by running an
 * external encoder. The constructor reads installation settings from the machine registry and
 * calls LoadData to fill the referee, season and competition lists from files under DriveData. It
 * then builds the encoder path and bitrate options and reads the user's default referee. The
 * window calls SelectFile to set the input path, PopulateJournee whenever the competition changes,
 * and GenerateMP3. GenerateMP3 builds the output name and tag options from the current selections,
 * runs the encoder and reports the outcome through monErreur.
 */
using System;

using System.Windows;
using System.Text;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Windows.Controls;

namespace ConvertMP3
{
    /// <summary>
    /// Property setters raise change notifications through ViewModelBase so bound controls refresh;
    /// the lst collections are created once and only changed in place, so their bindings never need
    /// resetting.
    /// </summary>
    class ViewModelMain : ViewModelBase
    {
        /*****************************************************
         *  Instance Members
         *****************************************************/
        private Programme _monProgramme;
        /// <summary>
        /// Carries the encoder executable, its fixed options and the input and output paths; the
        /// constructor creates it once the installation settings are read, and SelectFile and
        /// GenerateMP3 read and fill it.
        /// </summary>
        public Programme monProgramme
        {
            get { return _monProgramme; }
            set { _monProgramme = value; OnPropertyChanged("monProgramme"); }
        }

        private Erreur _monErreur;
        /// <summary>
        /// Status text and its background brush shown under the buttons; white for neutral or
        /// success, tomato after a non-zero encoder exit or when the installation settings are missing.
        /// </summary>
        public Erreur monErreur
        {
            get { return _monErreur; }
            set { _monErreur = value; OnPropertyChanged("monErreur"); }
        }

        private String _Arbitre;
        /// <summary>
        /// Selected referee name; written to the artist tag when non-empty, and starts from the
        /// default stored in the user's registry key.
        /// </summary>
        public String Arbitre
        {
            get { return _Arbitre; }
            set { _Arbitre = value; OnPropertyChanged("Arbitre"); }
        }

        private String _Match;
        /// <summary>
        /// Free text for the match; used as the title tag and, when season, competition and round
        /// are all chosen, as the last part of the output file name.
        /// </summary>
        public String Match
        {
            get { return _Match; }
            set { _Match = value; OnPropertyChanged("Match"); }
        }

        private Saison _maSaison;
        /// <summary>
        /// Selected season; its Id starts the output file name and its Libelle starts the album
        /// tag.
        /// </summary>
        public Saison maSaison
        {
            get { return _maSaison; }
            set { _maSaison = value; OnPropertyChanged("maSaison"); }
        }

        private Competition _maCompetition;
        /// <summary>
        /// Selected competition; PopulateJournee switches on its Id to rebuild lstJournee.
        /// </summary>
        public Competition maCompetition
        {
            get { return _maCompetition; }
            set { _maCompetition = value; OnPropertyChanged("maCompetition"); }
        }

        private Journee _maJournee;
        /// <summary>
        /// Selected round; its Id goes into both the output file name and the album tag, so
        /// changing an Id in PopulateJournee changes the files produced.
        /// </summary>
        public Journee maJournee
        {
            get { return _maJournee; }
            set { _maJournee = value; OnPropertyChanged("maJournee"); }
        }

        private String _IdMatch;
        /// <summary>
        /// Match number, written to the track tag when non-empty; the window only lets digits be
        /// typed into it.
        /// </summary>
        public String IdMatch
        {
            get { return _IdMatch; }
            set { _IdMatch = value; OnPropertyChanged("IdMatch"); }
        }

        private ObservableCollection<String> _lstArbitre;
        public ObservableCollection<String> lstArbitre
        {
            get { return this._lstArbitre; }
        }

        private ObservableCollection<Saison> _lstSaison;
        public ObservableCollection<Saison> lstSaison
        {
            get { return this._lstSaison; }
        }
 
        private ObservableCollection<Competition> _lstCompet;
        public ObservableCollection<Competition> lstCompet
        {
            get { return this._lstCompet; }
        }
 
        private ObservableCollection<Journee> _lstJournee;
        public ObservableCollection<Journee> lstJournee
        {
            get { return this._lstJournee; }
        }

        /// <summary>
        /// Root prefix read from the registry and joined directly to relative folder paths without
        /// adding a separator, so it must end in one, e.g. a value of D:\ puts the data and output
        /// folders at the root of D.
        /// </summary>
        private String DriveData;

        /// <summary>
        /// Populate la liste des journées
        /// </summary>
        public void PopulateJournee()
        {
            // Clearing first keeps rounds of the previous competition out of the list; each call
            // fully rebuilds it from maCompetition.Id.
            this._lstJournee.Clear();
            // The cases must match the Ids created in LoadData; E1, E2 and any other Id fall to
            // the default branch.
            switch (maCompetition.Id)
            {
                // Both leagues share 38 match days plus the two play-off legs B01 and B02, 40
                // entries in all.
                case "L1":
                case "L2":
                    this._lstJournee.Add(new Journee() { Id = "J01", Libelle = "1ère journée" });
                    this._lstJournee.Add(new Journee() { Id = "J02", Libelle = "2ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J03", Libelle = "3ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J04", Libelle = "4ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J05", Libelle = "5ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J06", Libelle = "6ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J07", Libelle = "7ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J08", Libelle = "8ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J09", Libelle = "9ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J10", Libelle = "10ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J11", Libelle = "11ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J12", Libelle = "12ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J13", Libelle = "13ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J14", Libelle = "14ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J15", Libelle = "15ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J16", Libelle = "16ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J17", Libelle = "17ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J18", Libelle = "18ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J19", Libelle = "19ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J20", Libelle = "20ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J21", Libelle = "21ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J22", Libelle = "22ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J23", Libelle = "23ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J24", Libelle = "24ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J25", Libelle = "25ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J26", Libelle = "26ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J27", Libelle = "27ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J28", Libelle = "28ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J29", Libelle = "29ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J30", Libelle = "30ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J31", Libelle = "31ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J32", Libelle = "32ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J33", Libelle = "33ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J34", Libelle = "34ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J35", Libelle = "35ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J36", Libelle = "36ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J37", Libelle = "37ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J38", Libelle = "38ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "B01", Libelle = "Barrage Aller" });
                    this._lstJournee.Add(new Journee() { Id = "B02", Libelle = "Barrage Retour" });
                    break;
                // Knockout stages use the same T9x codes in every cup, T99 always being the final,
                // so one stage gives alike file names across competitions.
                case "CL":
                    this._lstJournee.Add(new Journee() { Id = "T01", Libelle = "1er tour" });
                    this._lstJournee.Add(new Journee() { Id = "T02", Libelle = "2ème tour" });
                    this._lstJournee.Add(new Journee() { Id = "T95", Libelle = "16èmes de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T96", Libelle = "8èmes de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T97", Libelle = "1/4 de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T98", Libelle = "1/2 finale" });
                    this._lstJournee.Add(new Journee() { Id = "T99", Libelle = "Finale" });
                    break;
                case "CF":
                    this._lstJournee.Add(new Journee() { Id = "T07", Libelle = "7ème tour" });
                    this._lstJournee.Add(new Journee() { Id = "T08", Libelle = "8ème tour" });
                    this._lstJournee.Add(new Journee() { Id = "T94", Libelle = "32èmes de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T95", Libelle = "16èmes de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T96", Libelle = "8èmes de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T97", Libelle = "1/4 de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T98", Libelle = "1/2 finale" });
                    this._lstJournee.Add(new Journee() { Id = "T99", Libelle = "Finale" });
                    break;
                case "TC":
                    this._lstJournee.Add(new Journee() { Id = "T99", Libelle = "Finale" });
                    break;
                // Three preliminary rounds, six group match days, then the knockout stages from
                // the last 32 onward.
                default:
                    this._lstJournee.Add(new Journee() { Id = "TP1", Libelle = "Tour préliminaire 1" });
                    this._lstJournee.Add(new Journee() { Id = "TP2", Libelle = "Tour préliminaire 2" });
                    this._lstJournee.Add(new Journee() { Id = "TP3", Libelle = "Tour préliminaire 3" });
                    this._lstJournee.Add(new Journee() { Id = "J01", Libelle = "1ère journée" });
                    this._lstJournee.Add(new Journee() { Id = "J02", Libelle = "2ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J03", Libelle = "3ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J04", Libelle = "4ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J05", Libelle = "5ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "J06", Libelle = "6ème journée" });
                    this._lstJournee.Add(new Journee() { Id = "T94", Libelle = "32èmes de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T95", Libelle = "16èmes de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T96", Libelle = "8èmes de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T97", Libelle = "1/4 de finale" });
                    this._lstJournee.Add(new Journee() { Id = "T98", Libelle = "1/2 finale" });
                    this._lstJournee.Add(new Journee() { Id = "T99", Libelle = "Finale" });
                    break;
            }
        }

        /// <summary>
        /// Contructeur de la classe
        /// </summary>
        public ViewModelMain()
        {
            // The collections are created before anything that can throw, so the bindings always
            // have a list even if the registry reads below fail.
            this._lstArbitre = new ObservableCollection<String>();
            this._lstSaison = new ObservableCollection<Saison>();
            this._lstCompet = new ObservableCollection<Competition>();
            this._lstJournee = new ObservableCollection<Journee>();

            try
            {
                // Sélection du Répertoire d'Installation
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\evsaRio\isyConvert");
                // Path, Bitrate and DriveData come from the machine-wide key; if the key or a
                // value is absent, the call on null throws and the outer catch ends construction
                // with monProgramme left unset and a warning in the status line.
                Object objO = rk.GetValue("Path");
                String strRep = objO.ToString();

                Object objBitRate = rk.GetValue("Bitrate");
                String strBitRate = objBitRate.ToString();

                Object objDriveData = rk.GetValue("DriveData");
                DriveData = objDriveData.ToString();

                // Must run after DriveData is set, since every data file path is built from it.
                this.LoadData();

                this.monProgramme = new Programme();
                monProgramme.Executable = strRep + "\\lame.exe";
                // Constant-bitrate options; a stored Bitrate of 128 gives " --cbr -b 128", to
                // which GenerateMP3 appends tags and file names.
                monProgramme.Options = " --cbr -b " + strBitRate;

                this.monErreur = new Erreur();
                this.monErreur.Libelle = "";
                this.monErreur.CouleurBG = Brushes.White;

                // Sélection de l'arbitre par défaut
                rk = Registry.CurrentUser.OpenSubKey(@"Software\evsaRio\isyConvert");
                String strArbitreDef;
                // A missing user key makes rk null and a missing value makes objO null; either way
                // the exception lands in the catch, which creates the key chain and stores an
                // empty default so later runs find it.
                try
                {
                    objO = rk.GetValue("ArbitreDefaut");
                    strArbitreDef = objO.ToString();
                }
                catch (Exception ex)
                {
                    // Si on passe ici le registre utilisateur n'a pas encore été saisi, il faut le créer
                    RegistryKey rkTest = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("evsaRio").CreateSubKey("isyConvert");
                    strArbitreDef = "";
                    rkTest.SetValue("ArbitreDefaut", strArbitreDef);
                }
                // An empty default leaves Arbitre empty, which GenerateMP3 takes as no artist tag.
                if (strArbitreDef == "")
                { this.Arbitre = ""; }
                else
                { this.Arbitre = strArbitreDef; }

                // Empty strings rather than null, so GenerateMP3 can compare them with "" and skip
                // those tags.
                this.Match = "";
                this.IdMatch = "";
            }
            catch (Exception ex)
            {
                // Sans les paramètres d'installation, SelectFile et GenerateMP3 ne font rien
                this.monErreur = new Erreur() { Libelle = "ATTENTION !!! paramètres d'installation absents du registre !", CouleurBG = Brushes.Tomato };
            }
        }


        /// <summary>
        /// Selectionne le fichier Wav à convertir
        /// </summary>
        public void SelectFile()
        {
            if (this.monProgramme == null) return;
            // Récupérer le lecteur par défaut dans le registre
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\evsaRio\isyConvert");
            String strLecteurDef;
            // Same fallback as for the referee: a missing key or value lands in the catch, which
            // creates the key and stores C as the default drive letter.
            try
            {
                Object objO = rk.GetValue("LecteurDefaut");
                strLecteurDef = objO.ToString();
            }
            catch (Exception ex)
            {
                // Si on passe ici le registre utilisateur n'a pas encore été saisi, il faut le créer
                RegistryKey rkTest = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("evsaRio").CreateSubKey("isyConvert");
                strLecteurDef = "C";
                rkTest.SetValue("LecteurDefaut", strLecteurDef);
            }

            OpenFileDialog dlg = new OpenFileDialog();
            // Tries the MUSIC folder of the stored drive, then the drive root, then C:\; with
            // letter E and no E:\MUSIC\ folder the dialog opens at E:\.
            if (Directory.Exists(strLecteurDef + ":\\MUSIC\\"))
            {
                dlg.InitialDirectory = (strLecteurDef + ":\\MUSIC\\");
            }
            else if (Directory.Exists(strLecteurDef + ":\\"))
            {
                dlg.InitialDirectory = (strLecteurDef + ":\\");
            }
            else
            {
                dlg.InitialDirectory = "C:\\";

            }
            // FilterIndex is one-based, so 1 selects the first filter, which shows only .wav
            // files; the second lets any file through.
            dlg.Filter = "Fichiers Sons (.wav)|*.wav|Tous les fichiers (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.Multiselect = false;

            Nullable<bool> result = dlg.ShowDialog();
            // ShowDialog returns a nullable bool and only true means a file was chosen; cancelling
            // leaves the previous input path and message untouched.
            if (result == true)
            {
                // Renseigner le Fichier Input
                this.monProgramme.FichierIn = dlg.FileName;
                // Clears the message of an earlier conversion so it is not read as applying to the
                // new file.
                this.monErreur.Libelle = "";
                this.monErreur.CouleurBG = Brushes.White;
            }
        }

        /// <summary>
        /// Met une valeur entre guillemets pour la ligne de commande
        /// </summary>
        private static String QuoteArgument(String value)
        {
            // Null becomes an empty string, so the result is always at least a pair of quotes.
            if (value == null) value = "";
            StringBuilder sb = new StringBuilder("\"");
            // Counts a run of backslashes without writing it, since how many to emit depends on
            // the character that follows, per the Windows command-line parsing rules.
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\') { backslashes++; continue; }
                // Before a quote the run is doubled and one more is added to escape the quote
                // itself; before any other character it is copied as is, e.g. backslash then quote
                // becomes three backslashes then an escaped quote.
                sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes sit right before the closing quote, so they are doubled:
            // C:\dir\ becomes "C:\dir\\" and the last backslash no longer escapes the quote.
            sb.Append('\\', backslashes * 2);
            return sb.Append('"').ToString();
        }

        /// <summary>
        /// Génère le fichier MP3
        /// </summary>
        public void GenerateMP3()
        {
            // Nothing happens until SelectFile has set an input path; null and empty are both
            // skipped without any message, as is a missing monProgramme, already reported by the
            // constructor.
            if (this.monProgramme == null) return;
            if (this.monProgramme.FichierIn != null)
            {
                if (this.monProgramme.FichierIn != "")
                {
                    // Works on a local copy so the tag options added below never build up in
                    // monProgramme.Options across runs.
                    String options = monProgramme.Options;

                    // Renseigner le Fichier de sortie
                    if ((maSaison != null) && (maCompetition != null) && (maJournee != null))
                    {
                        // With all three selections the name comes from their Ids and Match, e.g.
                        // season Id S1, L1, J05 and match A/B give S1 - L1 - J05 - A-B.mp3; the
                        // slash is replaced because it would be read as a folder separator.
                        this.monProgramme.FichierOut = DriveData + "evsaRio\\Arbitres\\" + maSaison.Id + " - " + maCompetition.Id + " - " + maJournee.Id + " - " + Match.Replace("/", "-") + ".mp3";
                        // The album tag uses the season's Libelle rather than its Id, followed by
                        // the competition and round Ids.
                        options = options + " --tl " + QuoteArgument(maSaison.Libelle + " - " + maCompetition.Id + " - " + maJournee.Id);
                    }
                    else
                    {
                        // Without a full selection the output reuses the input name: the folder
                        // and the extension are dropped, so match.wav becomes match, then
                        // match.mp3 under DriveData.
                        this.monProgramme.FichierOut = Path.GetFileNameWithoutExtension(this.monProgramme.FichierIn);
                        this.monProgramme.FichierOut = DriveData + "evsaRio\\Arbitres\\" + this.monProgramme.FichierOut + ".mp3";
                    }

                    // Complément des info au fichier MP3
                    if (Match != "")
                    { options = options + " --tt " + QuoteArgument(Match); }

                    // Each tag is added only when its field is non-empty: --tt title from Match,
                    // --ta artist from Arbitre, --tn track from IdMatch; every value goes through
                    // QuoteArgument so spaces and quotes stay in one argument.
                    if (Arbitre != "")
                    { options = options + " --ta " + QuoteArgument(Arbitre); }

                    if (IdMatch != "")
                    { options = options + " --tn " + QuoteArgument(IdMatch); }

                    // Lancer l'exécutable de la convertion
                    ProcessStartInfo procStartInfo = new ProcessStartInfo();
                    // Options come first, then the input and output paths, each quoted since file
                    // and folder names may contain spaces.
                    procStartInfo.Arguments = options + " " + QuoteArgument(monProgramme.FichierIn) + " " + QuoteArgument(monProgramme.FichierOut);
                    procStartInfo.FileName = monProgramme.Executable;
                    procStartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    procStartInfo.CreateNoWindow = true;
                    // WaitForExit blocks the UI thread until the encoder finishes, so the window
                    // does not respond during a conversion; using releases the process handle
                    // afterwards.
                    using (Process process = Process.Start(procStartInfo))
                    {
                        process.WaitForExit();
                        // Only exit code 0 counts as success; any other code shows the warning on
                        // a tomato background.
                        if (process.ExitCode == 0)
                        {
                            this.monErreur.Libelle = "Le fichier " + monProgramme.FichierOut + " a été généré sans problème !";
                            this.monErreur.CouleurBG = Brushes.White;
                        }
                        else
                        {
                            this.monErreur.Libelle = "ATTENTION !!! il y a des erreurs !";
                            this.monErreur.CouleurBG = Brushes.Tomato;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Charge les données des Arbitres / Saisons / Compétitions
        /// </summary>
        public void LoadData()
        {
            // One try covers all three lists, so a failure reading the referee file also skips
            // seasons and competitions; the exception is shown in a message box.
            try
            {

                // Arbitres
                dataroot MyData;
                // The referee file is read with XmlSerializer into dataroot, and each entry's
                // Arbitre string is appended to lstArbitre.
                using (FileStream fs = new FileStream(DriveData + "evsaRio\\Data\\XmlArbitre.xml", FileMode.Open))
                {
                    using (var reader = XmlReader.Create(fs))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(dataroot));
                        MyData = serializer.Deserialize(reader) as dataroot;
                    }
                }

                // The lists are appended to, never cleared; the constructor calls this once, on
                // fresh lists.
                foreach (XmlArbitre vArbitre in MyData.XmlArbitre)
                { _lstArbitre.Add(vArbitre.Arbitre); }

                /////////////////
                // Saisons
                Stream saisonstream;
                DataSaison saisondata;
                // Seasons use DataContractSerializer instead, so XmlSaison.xml must follow that
                // serializer's element names and namespace; Code maps to Saison.Id and Libelle is
                // kept for display and the album tag.
                using (saisonstream = File.OpenRead(DriveData + "evsaRio\\Data\\XmlSaison.xml"))
                {
                    DataContractSerializer ser = new DataContractSerializer(typeof(DataSaison));
                    saisondata = (DataSaison)ser.ReadObject(saisonstream);
                }

                foreach (XmlSaison vSaison in saisondata.LesSaisons)
                { _lstSaison.Add(new Saison() { Id = vSaison.Code, Libelle = vSaison.Libelle }); }

                /////////////////
                // Compétitions
                _lstCompet.Add(new Competition() { Id = "L1" , Libelle = "Ligue 1"});
                // Competitions are fixed in code; their Ids pick the round list in PopulateJournee
                // and appear in output names, and an Id with no case there gets the default
                // rounds.
                _lstCompet.Add(new Competition() { Id = "L2" , Libelle = "Ligue 2"});
                _lstCompet.Add(new Competition() { Id = "CL" , Libelle = "Coupe de la Ligue" });
                _lstCompet.Add(new Competition() { Id = "CF" , Libelle = "Coupe de France" });
                _lstCompet.Add(new Competition() { Id = "E1" , Libelle = "Ligue des Champions" });
                _lstCompet.Add(new Competition() { Id = "E2" , Libelle = "Europa Ligue" });
                _lstCompet.Add(new Competition() { Id = "TC" , Libelle = "Trophée des Champions" });
            }
            catch (Exception ex)
            { MessageBox.Show("Erreur de lecture des données : " + ex.Message, "ConvertMP3"); }
        }

    }
}
