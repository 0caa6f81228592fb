using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;

namespace GarvoTo
{
    /// <summary>
    /// No Metadoc Comments for 'T_DB_OBVIVOModel' were found in the model.
    /// </summary>
    public partial class T_DB_OBVIVOEntities : System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// No Metadoc Comments for 'COMM_SETUP' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<CHANNELS> COMM_SETUP
        {
            get
            {
                // The set is built on the first read and then kept for the life of this context.
                // Every later read returns the same ObjectSet instance, which works over this
                // context's tracked entities.
                if ((_COMM_SETUP == null))
                {
                    // CreateObjectSet needs the named entity set to hold CHANNELS entities, so
                    // this key and the type argument have to change together. The property is
                    // named COMM_SETUP, but its elements are CHANNELS.
                    _COMM_SETUP = CreateObjectSet<CHANNELS>(w.dg(-1088902197));
                }
                return _COMM_SETUP;
            }
        }
        /// <summary>
        /// Only the COMM_SETUP getter assigns this field. It stays null until that getter first
        /// runs.
        /// </summary>
        private System.Data.Objects.ObjectSet<CHANNELS> _COMM_SETUP;

        /// <summary>
        /// No Metadoc Comments for 'PROGRAM_SETUP' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<PROGRAM_SETUP> PROGRAM_SETUP
        {
            get
            {
                if ((_PROGRAM_SETUP == null))
                {
                    // AddToPROGRAM_SETUP uses the same key, -1088828377, and the two must stay
                    // equal.
                    _PROGRAM_SETUP = CreateObjectSet<PROGRAM_SETUP>(w.dg(-1088828377));
                }
                return _PROGRAM_SETUP;
            }
        }
        private System.Data.Objects.ObjectSet<PROGRAM_SETUP> _PROGRAM_SETUP;

        /// <summary>
        /// No Metadoc Comments for 'SERVER_SMS_CTR' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<SERVER_SMS_CTR> SERVER_SMS_CTR
        {
            get
            {
                if ((_SERVER_SMS_CTR == null))
                {
                    // -1088828366 sits close to the PROGRAM_SETUP key but names a different set.
                    // AddToSERVER_SMS_CTR must pass this exact value too.
                    _SERVER_SMS_CTR = CreateObjectSet<SERVER_SMS_CTR>(w.dg(-1088828366));
                }
                return _SERVER_SMS_CTR;
            }
        }
        private System.Data.Objects.ObjectSet<SERVER_SMS_CTR> _SERVER_SMS_CTR;

        /// <summary>
        /// No Metadoc Comments for 'STATIONS' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<STATIONS> STATIONS
        {
            get
            {
                if ((_STATIONS == null))
                {
                    _STATIONS = CreateObjectSet<STATIONS>(w.dg(-1088823420));
                }
                return _STATIONS;
            }
        }
        private System.Data.Objects.ObjectSet<STATIONS> _STATIONS;

        /// <summary>
        /// No Metadoc Comments for 'TYPE_CHANNEL' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<TYPE_CHANNEL> TYPE_CHANNEL
        {
            get
            {
                if ((_TYPE_CHANNEL == null))
                {
                    _TYPE_CHANNEL = CreateObjectSet<TYPE_CHANNEL>(w.dg(-1088902655));
                }
                return _TYPE_CHANNEL;
            }
        }
        private System.Data.Objects.ObjectSet<TYPE_CHANNEL> _TYPE_CHANNEL;

        /// <summary>
        /// No Metadoc Comments for 'QUICK_BUTTON' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<QUICK_BUTTON> QUICK_BUTTON
        {
            get
            {
                if ((_QUICK_BUTTON == null))
                {
                    _QUICK_BUTTON = CreateObjectSet<QUICK_BUTTON>(w.dg(-1088826824));
                }
                return _QUICK_BUTTON;
            }
        }
        private System.Data.Objects.ObjectSet<QUICK_BUTTON> _QUICK_BUTTON;

        /// <summary>
        /// No Metadoc Comments for 'MODBUS_MAPA' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<MODBUS_MAPA> MODBUS_MAPA
        {
            get
            {
                if ((_MODBUS_MAPA == null))
                {
                    // The MODBUS_MAPA key, -1088826833, is nine away from the QUICK_BUTTON key,
                    // -1088826824. Each must stay paired with its own type and its own AddTo
                    // method.
                    _MODBUS_MAPA = CreateObjectSet<MODBUS_MAPA>(w.dg(-1088826833));
                }
                return _MODBUS_MAPA;
            }
        }
        private System.Data.Objects.ObjectSet<MODBUS_MAPA> _MODBUS_MAPA;

        /// <summary>
        /// No Metadoc Comments for 'SMS_TXT' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<SMS_TXT> SMS_TXT
        {
            get
            {
                if ((_SMS_TXT == null))
                {
                    _SMS_TXT = CreateObjectSet<SMS_TXT>(w.dg(-1088902604));
                }
                return _SMS_TXT;
            }
        }
        private System.Data.Objects.ObjectSet<SMS_TXT> _SMS_TXT;

        /// <summary>
        /// No Metadoc Comments for 'SMS_CTR' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<SMS_CTR> SMS_CTR
        {
            get
            {
                if ((_SMS_CTR == null))
                {
                    _SMS_CTR = CreateObjectSet<SMS_CTR>(w.dg(-1088902618));
                }
                return _SMS_CTR;
            }
        }
        private System.Data.Objects.ObjectSet<SMS_CTR> _SMS_CTR;

        /// <summary>
        /// No Metadoc Comments for 'PRISTROJ_MODBUS' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<PRISTROJ_MODBUS> PRISTROJ_MODBUS
        {
            get
            {
                if ((_PRISTROJ_MODBUS == null))
                {
                    // -1088902448 is only six away from the OKNO key, -1088902454. Swapping them
                    // would pair each type with the other's set.
                    _PRISTROJ_MODBUS = CreateObjectSet<PRISTROJ_MODBUS>(w.dg(-1088902448));
                }
                return _PRISTROJ_MODBUS;
            }
        }
        private System.Data.Objects.ObjectSet<PRISTROJ_MODBUS> _PRISTROJ_MODBUS;

        /// <summary>
        /// No Metadoc Comments for 'OKNO' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<OKNO> OKNO
        {
            get
            {
                if ((_OKNO == null))
                {
                    // AddToOKNO must pass the same key, -1088902454, so that added windows appear
                    // in this set.
                    _OKNO = CreateObjectSet<OKNO>(w.dg(-1088902454));
                }
                return _OKNO;
            }
        }
        private System.Data.Objects.ObjectSet<OKNO> _OKNO;

        /// <summary>
        /// No Metadoc Comments for 'OKNO_TARIF' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<OKNO_TARIF> OKNO_TARIF
        {
            get
            {
                if ((_OKNO_TARIF == null))
                {
                    // -1088902415 is shared with AddToOKNO_TARIF, and a change here must be made
                    // there as well.
                    _OKNO_TARIF = CreateObjectSet<OKNO_TARIF>(w.dg(-1088902415));
                }
                return _OKNO_TARIF;
            }
        }
        private System.Data.Objects.ObjectSet<OKNO_TARIF> _OKNO_TARIF;

        /// <summary>
        /// No Metadoc Comments for 'MASTER' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<MASTER> MASTER
        {
            get
            {
                if ((_MASTER == null))
                {
                    // AddToMASTER also uses -1088823741. This set and that method must name the
                    // same entity set.
                    _MASTER = CreateObjectSet<MASTER>(w.dg(-1088823741));
                }
                return _MASTER;
            }
        }
        private System.Data.Objects.ObjectSet<MASTER> _MASTER;

        /// <summary>
        /// No Metadoc Comments for 'SERVER' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<SERVER> SERVER
        {
            get
            {
                if ((_SERVER == null))
                {
                    // AddToSERVER uses the same key, -1088823784. The SERVER_SETUP set uses a
                    // different one, -1088823589.
                    _SERVER = CreateObjectSet<SERVER>(w.dg(-1088823784));
                }
                return _SERVER;
            }
        }
        private System.Data.Objects.ObjectSet<SERVER> _SERVER;

        /// <summary>
        /// No Metadoc Comments for 'CALL_MAP' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<CALL_MAP> CALL_MAP
        {
            get
            {
                if ((_CALL_MAP == null))
                {
                    // -1088902426 differs from the OKNO_TARIF key by eleven. Keep it matched with
                    // AddToCALL_MAP and distinct from every other key in this class.
                    _CALL_MAP = CreateObjectSet<CALL_MAP>(w.dg(-1088902426));
                }
                return _CALL_MAP;
            }
        }
        private System.Data.Objects.ObjectSet<CALL_MAP> _CALL_MAP;

        /// <summary>
        /// No Metadoc Comments for 'SERVER_SETUP' were found in the model.
        /// </summary>
        public System.Data.Objects.ObjectSet<SERVER_SETUP> SERVER_SETUP
        {
            get
            {
                if ((_SERVER_SETUP == null))
                {
                    _SERVER_SETUP = CreateObjectSet<SERVER_SETUP>(w.dg(-1088823589));
                }
                return _SERVER_SETUP;
            }
        }
        private System.Data.Objects.ObjectSet<SERVER_SETUP> _SERVER_SETUP;

        /// <summary>
        /// Deprecated Method for adding a new object to the COMM_SETUP EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCOMM_SETUP(CHANNELS cHANNELS)
        {
            // The set name passed here must be the same key the COMM_SETUP getter passes to
            // CreateObjectSet, -1088902197 in both places. If the two drift apart, records added
            // here land in a set that the property does not read back.
            base.AddObject(w.dg(-1088902197), cHANNELS);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PROGRAM_SETUP EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPROGRAM_SETUP(PROGRAM_SETUP pROGRAM_SETUP)
        {
            // AddObject only marks the object as Added in this context. Nothing reaches the
            // database until SaveChanges runs on this context.
            base.AddObject(w.dg(-1088828377), pROGRAM_SETUP);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SERVER_SMS_CTR EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSERVER_SMS_CTR(SERVER_SMS_CTR sERVER_SMS_CTR)
        {
            base.AddObject(w.dg(-1088828366), sERVER_SMS_CTR);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the STATIONS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSTATIONS(STATIONS sTATIONS)
        {
            base.AddObject(w.dg(-1088823420), sTATIONS);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TYPE_CHANNEL EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTYPE_CHANNEL(TYPE_CHANNEL tYPE_CHANNEL)
        {
            // This matches the TYPE_CHANNEL getter's key, -1088902655. Added channel types are
            // tracked in that set.
            base.AddObject(w.dg(-1088902655), tYPE_CHANNEL);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the QUICK_BUTTON EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQUICK_BUTTON(QUICK_BUTTON qUICK_BUTTON)
        {
            base.AddObject(w.dg(-1088826824), qUICK_BUTTON);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MODBUS_MAPA EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMODBUS_MAPA(MODBUS_MAPA mODBUS_MAPA)
        {
            base.AddObject(w.dg(-1088826833), mODBUS_MAPA);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SMS_TXT EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSMS_TXT(SMS_TXT sMS_TXT)
        {
            base.AddObject(w.dg(-1088902604), sMS_TXT);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SMS_CTR EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSMS_CTR(SMS_CTR sMS_CTR)
        {
            base.AddObject(w.dg(-1088902618), sMS_CTR);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PRISTROJ_MODBUS EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPRISTROJ_MODBUS(PRISTROJ_MODBUS pRISTROJ_MODBUS)
        {
            // This uses the PRISTROJ_MODBUS key, -1088902448, not the nearby OKNO key.
            base.AddObject(w.dg(-1088902448), pRISTROJ_MODBUS);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the OKNO EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOKNO(OKNO oKNO)
        {
            base.AddObject(w.dg(-1088902454), oKNO);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the OKNO_TARIF EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOKNO_TARIF(OKNO_TARIF oKNO_TARIF)
        {
            base.AddObject(w.dg(-1088902415), oKNO_TARIF);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MASTER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMASTER(MASTER mASTER)
        {
            base.AddObject(w.dg(-1088823741), mASTER);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SERVER EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSERVER(SERVER sERVER)
        {
            base.AddObject(w.dg(-1088823784), sERVER);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the CALL_MAP EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCALL_MAP(CALL_MAP cALL_MAP)
        {
            // This uses the CALL_MAP key, -1088902426, the same value its getter passes to
            // CreateObjectSet.
            base.AddObject(w.dg(-1088902426), cALL_MAP);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SERVER_SETUP EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSERVER_SETUP(SERVER_SETUP sERVER_SETUP)
        {
            // As with every AddTo method here, the key must equal the one its property uses,
            // -1088823589 for SERVER_SETUP.
            base.AddObject(w.dg(-1088823589), sERVER_SETUP);
        }
    }
}
