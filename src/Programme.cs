/*
 * The encoder to run: its executable, its fixed options and the input and output paths. The main
 * window binds FichierIn, so each setter raises a change notification.
 */
using System;

namespace ConvertMP3
{
    class Programme : ViewModelBase
    {
        private String _Executable;
        public String Executable
        {
            get { return _Executable; }
            set { _Executable = value; OnPropertyChanged("Executable"); }
        }

        private String _Options;
        public String Options
        {
            get { return _Options; }
            set { _Options = value; OnPropertyChanged("Options"); }
        }

        private String _FichierIn;
        public String FichierIn
        {
            get { return _FichierIn; }
            set { _FichierIn = value; OnPropertyChanged("FichierIn"); }
        }

        private String _FichierOut;
        public String FichierOut
        {
            get { return _FichierOut; }
            set { _FichierOut = value; OnPropertyChanged("FichierOut"); }
        }
    }
}
