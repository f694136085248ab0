using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace ReportUtility
{
    /// <summary>
    /// Settings for one backed-up device. A new instance copies every field from the Static
    /// defaults, so changing a default affects only Targets built afterwards.
    /// </summary>
    public class Target
    {
        #region PARAMETERS
        /// <summary>
        /// Fields are public so the serializer and forms can read and write them directly; none are
        /// validated on assignment.
        /// </summary>
        public string user;
        public string pasw;
        public bool bck_Abilitation;
        public bool bck_Abilitation_Timing;
        public bool bck_Abilitation_Cycling;
        public int bck_Cycling_Selection;
        /// <summary>
        /// These flags and the selection strings belong to Timing mode, bck_Cycling_Selection to
        /// Cycling mode; both mode flags come from defaults independently, so nothing here keeps
        /// them exclusive.
        /// </summary>
        public bool bck_Timing_Check_1;
        public bool bck_Timing_Check_2;
        public bool bck_Timing_Check_3;
        public bool bck_Timing_Check_4;
        /// <summary>
        /// Each slot string pairs with the check flag of the same number, 1 to 4.
        /// </summary>
        public string bck_Timing_Selection_1;
        public string bck_Timing_Selection_2;
        public string bck_Timing_Selection_3;
        public string bck_Timing_Selection_4;
        public bool bck_Abilitation_Type1;
        public bool bck_Abilitation_Type2;
        public bool bck_Abilitation_Type3;
        /// <summary>
        /// Move flags pair by number with the Abilitation_Type flags above.
        /// </summary>
        public bool bck_Move_Type1;
        public bool bck_Move_Type2;
        public bool bck_Move_Type3;
        public int periodBackupValue;

        #endregion
        /// <summary>
        /// Created here so a Target never holds a null nodoRete.
        /// </summary>
        public nodoRete nodoRete = new nodoRete();
        public Target()
        {
            //
            // Inizializzazione campi relativi alla backup
            //
            user = Static.def_opt_device_User;
            pasw = Static.def_opt_device_Pasw;
            bck_Abilitation = Static.def_opt_device_bck_Abilitation; //Flag per definire se l'oggetto Target ha delle attività di backup
            bck_Abilitation_Timing = Static.def_opt_device_bck_Abilitation_Timing; //Flag per definire se è stata utilizzata la modalità Timing
            bck_Abilitation_Cycling = Static.def_opt_device_bck_Abilitation_Cycling; //Flag per definire se è stata utilizzata la modalità Cycling
            bck_Cycling_Selection = Static.def_opt_device_bck_Cycling_Selection; //Variabile per definire la selezione per ciclo
            bck_Timing_Check_1 = Static.def_opt_device_bck_Timing_Check_1; //Variabili per definire la selezione per tempi 1, 2, 3 e 4
            bck_Timing_Check_2 = Static.def_opt_device_bck_Timing_Check_2;
            bck_Timing_Check_3 = Static.def_opt_device_bck_Timing_Check_3;
            bck_Timing_Check_4 = Static.def_opt_device_bck_Timing_Check_4;
            bck_Timing_Selection_1 = Static.def_opt_device_bck_Timing_Selection_1; //Variabili per definire la selezione per tempi 1, 2, 3 e 4
            bck_Timing_Selection_2 = Static.def_opt_device_bck_Timing_Selection_2;
            bck_Timing_Selection_3 = Static.def_opt_device_bck_Timing_Selection_3;
            bck_Timing_Selection_4 = Static.def_opt_device_bck_Timing_Selection_4;
            bck_Abilitation_Type1 = Static.def_opt_device_bck_Abilitation_Type1; //Flag per definire i device che partecipano alla backup 1
            bck_Abilitation_Type2 = Static.def_opt_device_bck_Abilitation_Type2; //Flag per definire i device che partecipano alla backup 2
            bck_Abilitation_Type3 = Static.def_opt_device_bck_Abilitation_Type3; //Flag per definire i device che partecipano alla backup 3
            bck_Move_Type1 = Static.def_opt_device_bck_Move_Type1; //Flag per definire i device che eseguiranno lo spostamento del file backup 1
            bck_Move_Type2 = Static.def_opt_device_bck_Move_Type2; //Flag per definire i device che eseguiranno lo spostamento del file backup 2
            bck_Move_Type3 = Static.def_opt_device_bck_Move_Type3; //Flag per definire i device che eseguiranno lo spostamento del file backup 3
            // Starts at -1, not at an application default, so a new Target reads as unconfirmed
            // until a choice is made; 0 and 1 are the only confirmed choices.
            periodBackupValue = -1; //-1 non confermato, 0 fine periodo del dispositivo, 1 fine periodo dell'applicazione
        }
    }
}
