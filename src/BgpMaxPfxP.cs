namespace Calranex.Aci {
    /// <summary>
    /// A class that represents the persistent MO configuration information for class "bgpMaxPfxP" <br/>
    /// Please refer to the model for meta data of this class. <br/>
    /// Meta Data for Usage : <br/>
    /// URL       : .../api/node/mo/.../bgpPeer-%<peer-ip%>/bgpPeerAfP-%<peer-af%>/maxpfxp <br/>
    /// RN format : maxpfxp <br/>
    /// Access Privileges: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3 <br/>
    /// </summary>
    public class BgpMaxPfxP : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        private string action;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string maxPfx;
        private string modTs;
        private string name;
        private string restartTime;
        private string thresh;

        public BgpMaxPfxP() {
        }

        /// <summary>
        /// The parent link is set before this object is added, so the parent receives a child that
        /// already refers back to it.
        /// </summary>
        public BgpMaxPfxP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        #region READ-ONLY ACCESS TYPE PROPERTIES

        /// <summary>
        /// "action" - [String Type]   <br/>
        /// The action that BGP takes when the peer prefixes reaches the MaxPrefixCount.    <br/>
        /// Value Constraint: defaultValue, log, restart, shut   <br/>
        /// Missing value is considered as "log"   <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string Action {
            get
            {
                return action;
            }
        }

        public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "log", "restart", "shut" }, new[] { "0-4294967295" });

        /// <summary>
        /// "childAction" - [String Type]   <br/>
        /// Mo's child action may be removed (automatically by system) in RNs (relative names).   <br/>
        /// Missing value is considered as "none"   <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        protected internal string ChildAction {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// "descr" - [String Type]   <br/>
        /// A description of the object.   <br/>
        /// Value Constraint: [ !#$%&amp;\()\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}   <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string Descr {
            get
            {
                return descr;
            }
        }

        /// <summary>
        /// This metadata says ReadWrite, yet the Descr property here has only a getter and WriteXml
        /// writes descr only under All.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// "lcOwn" - [String Type]   <br/>
        /// The ownership state of the policy    <br/>
        /// Value Constraint: defaultValue, implicit, local, policy, replica, resolveOnBehalf   <br/>
        /// Default value is "local"    <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string LcOwn {
            get
            {
                return lcOwn;
            }
        }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new[] { "0-4294967295" });

        /// <summary>
        /// "maxPfx" - [String Type]   <br/>
        /// The maximum number of prefixes allowed from the peer.    <br/>
        /// Value Constraint: defaultValue   <br/>
        /// Default value is "20000"    <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string MaxPfx {
            get
            {
                return maxPfx;
            }
        }

        /// <summary>
        /// Declares no pattern; the allowed numbers 1 to 300000 are kept in the range list, next to
        /// the "defaultValue" name.
        /// </summary>
        public static readonly AciPropertyMeta MaxPfxMeta = new AciPropertyMeta("MaxPfx", "maxPfx", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue" }, new[] { "1-300000" });

        /// <summary>
        /// "modTs" - [String Type]   <br/>
        /// The timestamp of the last modification made to the object. The format is: YYYY-MM-DDThh:mm:ss.sss+HH:MM   <br/>
        /// Value Constraint: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?   <br/>
        /// Default value is "never"    <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string ModTs {
            get
            {
                return modTs;
            }
        }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new[] { "0-4294967295" });

        /// <summary>
        /// "name" - [String Type]   <br/>
        /// The name of the endpoint.    <br/>
        /// Value Constraint: [\-\.:_a-zA-Z0-9]{0,64}   <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string Name {
            get
            {
                return name;
            }
        }

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// "restartTime" - [String Type]   <br/>
        /// Represents the restart time for the action feature. If action is set to Restart enter the time after which the BGP peer will restart automatically. Allowed values are 1-65535 or infinite. An invalid or empty value results in disabling the restart feature.   <br/>
        /// Value Constraint: defaultValue, infinite   <br/>
        /// Default value is "0"    <br/>
        /// Missing value is considered as "0"   <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string RestartTime {
            get
            {
                return restartTime;
            }
        }

        /// <summary>
        /// Besides "defaultValue" and "infinite", the range list allows 1 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta RestartTimeMeta = new AciPropertyMeta("RestartTime", "restartTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "infinite" }, new[] { "1-65535" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// "thresh" - [String Type]   <br/>
        /// A percentage of the MaxPrefix limit at which BGP will generate a log message.   <br/>
        /// Value Constraint: defaultValue   <br/>
        /// Default value is "75"    <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string Thresh {
            get
            {
                return thresh;
            }
        }

        /// <summary>
        /// The range list allows 1 to 100, read as a percentage of maxPfx. With the defaults, 75 of
        /// 20000 gives a log point at 15000 prefixes.
        /// </summary>
        public static readonly AciPropertyMeta ThreshMeta = new AciPropertyMeta("Thresh", "thresh", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue" }, new[] { "1-100" });

        #endregion

        #region READ-WRITE ACCESS TYPE PROPERTIES

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] {"0-4294967295"});

        #endregion

        /// <summary>
        /// OutputOnly, together with read-only getters, means the client only reads these values.
        /// The property list must still match the attributes that LoadFromXml accepts.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpMaxPfxP", "bgpMaxPfxP", "maxpfxp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { ActionMeta, DescrMeta, DnMeta, LcOwnMeta, MaxPfxMeta, ModTsMeta, NameMeta, RestartTimeMeta, RnMeta, StatusMeta, ThreshMeta });

        /// <summary>
        /// Add a child ManagedObject
        /// </summary>
        
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "bgpMaxPfxP", option);
        }

        /// <summary>
        /// Every attribute here depends on All alone, so a Dirty write of a dirty object and any
        /// non-All write produce just the element and its children, with no attributes. A clean
        /// object under Dirty writes nothing, children included.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("action", action);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxPfx", maxPfx);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("restartTime", restartTime);
            }
            if (option == WriteXmlOption.All)
            {
                // If rn is empty and dn is set, the last dn segment is used. For example, dn
                // "a/bgpPeerAfP-x/maxpfxp" gives "maxpfxp".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("thresh", thresh);
            }

            childWriteXml(w, option);
            
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attributes are visited, because IsEmptyElement reads false once
            // the reader has moved onto an attribute.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try
                {
                switch (r.Name) {
                    case "action":
                        action = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "maxPfx":
                        maxPfx = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "restartTime":
                        restartTime = r.Value;
                        break;
                    case "rn":
                        // Depends on dn having already been read. If the rn attribute is empty and
                        // dn comes later, rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "thresh":
                        thresh = r.Value;
                        break;

                    default:
                        // Unknown attribute names are kept as extra attributes under a
                        // first-letter upper-cased key rather than dropped.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (System.Exception)
                {
                // A failure in any case stores the raw value as an extra attribute, so the load
                // goes on with the next attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            if (empty) {
                return;
            }
            // Consumes the reader up to this element's end tag. Only element nodes become
            // children; each is created by ClassFactory from its tag name, added, and then asked
            // to load itself from the same reader.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                continue;
                }
            dynamic meObj = ClassFactory.CreateObject(r.Name);
            AciBase localObj = meObj;
            child.Add(localObj);
            localObj.LoadFromXml(r, Acihandle);
            }
        }

public override string MakeRn() {
        return  "maxpfxp";
}
public string MakePDn() {
        return string.Format("{0}","None");
}
        /// <summary>
        /// 0xF sets only bits 0 to 3, the ones used for dn, rn, status and the extra attributes
        /// elsewhere in this model. This class has no field bits of its own.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        
    }
}
