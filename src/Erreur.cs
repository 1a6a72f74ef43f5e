/*
 * The status line under the buttons: its text and its background brush, both bound by the main
 * window and changed in place by the view model, so each setter raises a change notification.
 */
using System;
using System.Windows.Media;

namespace ConvertMP3
{
    class Erreur : ViewModelBase
    {
        private String _Libelle;
        public String Libelle
        {
            get { return _Libelle; }
            set { _Libelle = value; OnPropertyChanged("Libelle"); }
        }

        private Brush _CouleurBG;
        public Brush CouleurBG
        {
            get { return _CouleurBG; }
            set { _CouleurBG = value; OnPropertyChanged("CouleurBG"); }
        }
    }
}
