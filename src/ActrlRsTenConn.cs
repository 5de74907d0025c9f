/*
 * Models a read-only managed object named by its tDn, stored as string attributes that round-trip
 * through XML under the element actrlRsTenConn. LoadFromXml copies attributes into private fields,
 * keeps unknown ones in xtraProperty and recursively loads child elements through ClassFactory.
 * WriteXml writes the attributes and then the children. The tDn value comes from a constructor or
 * from loading, and it drives MakeRn, which embeds it in brackets to form the relative name
 * declared in Meta. The static metadata records each attribute's access kind, named values and
 * patterns, with TDn marked as the naming property.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
    /// <summary>
    /// Every property is a read-only string holding the value exactly as loaded, and only the tDn
    /// field can also be set through a constructor.
    /// </summary>
    public class ActrlRsTenConn : ManagedObject
    {
        /// <summary>
        /// Leaves every field null and the object unattached until LoadFromXml or a caller fills it
        /// in.
        /// </summary>
        public ActrlRsTenConn()
        {
        }
        /// <summary>
        /// Sets the parent link before adding this object to pMo's collection, so the relation is
        /// complete in both directions. A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public ActrlRsTenConn(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// tDn is assigned only after registration, so while AddManagedObject runs the object still
        /// has a null tDn, and MakeRn would give rstenConn-[] at that moment.
        /// </summary>
        public ActrlRsTenConn(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of merging, so earlier bits are lost.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Limited to derived types and this assembly, it returns null until a load supplies
        /// childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }


        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }


        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }


        public string ModTs
        {
            get
            {
                return modTs;
            }
        }


        public string ParentSKey
        {
            get
            {
                return parentSKey;
            }
        }


        public string RType
        {
            get
            {
                return rType;
            }
        }


        public string State
        {
            get
            {
                return state;
            }
        }


        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }


        public string TCl
        {
            get
            {
                return tCl;
            }
        }


        /// <summary>
        /// This is the naming value: MakeRn builds the relative name from it, so a load that
        /// changes tDn changes the rn this object reports.
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }
        }


        /// <summary>
        /// TSKeyMeta's pattern describes up to 16 characters drawn from letters, digits, '-', '.',
        /// ':' and '_'.
        /// </summary>
        public string TSKey
        {
            get
            {
                return tSKey;
            }
        }


        public string TType
        {
            get
            {
                return tType;
            }
        }


        #region Add Child
        /// <summary>
        /// Only appends mo: no parent link is set on it, and the same object can be appended more
        /// than once.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {

            child.Add(mo);
        }
        #endregion
        /// <summary>
        /// Writes under the fixed element name actrlRsTenConn, and the overload below accepts any
        /// name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "actrlRsTenConn", option);
        }
        /// <summary>
        /// Returns without writing anything when the option is Dirty and the object is clean.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
                // Attributes appear only with the All option, so any other option that gets past
                // the check above writes an element holding children alone.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("childAction", this.childAction);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dn", this.dn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("forceResolve", this.forceResolve);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("modTs", this.modTs);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("parentSKey", this.parentSKey);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rType", this.rType);
                // An empty rn is replaced by the tail of dn after its last slash outside brackets.
                // For dn uni/tn-a/rstenConn-[uni/tn-a/ctx-b], the slashes inside the brackets
                // leave group d non-empty, so the conditional rejects them, the match backtracks
                // to the slash after tn-a, and the result is rstenConn-[uni/tn-a/ctx-b].
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("state", this.state);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("stateQual", this.stateQual);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("status", this.status);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tCl", this.tCl);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tDn", this.tDn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tSKey", this.tSKey);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tType", this.tType);
//  Write Child 
                childWriteXml(w, option);
            // Ends the element after the children so they nest inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Starts on this element's start tag and ends on its end tag, or stays on the start tag
        /// when the element is self-closing. The same handle is passed down to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement is false.
            bool isEmptyTag = r.IsEmptyElement ;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Relies on dn having been read from an earlier attribute; if rn comes
                            // first and is empty, it stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tSKey":
                            this.tSKey = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Names not matched above are stored under Utils.FirstCharUpper of the
                            // attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                     // Any exception in the try, such as Add rejecting an existing key, ends here,
                     // and the value is then written through the indexer.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Stops here because a self-closing tag has no content, and further reads would belong
            // to the parent.
            if(isEmptyTag)
            return;
            while (r.Read())
            {
                // Each child load consumes its own end tag, so this EndElement closes the current
                // element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                    if (r.NodeType != System.Xml.XmlNodeType.Element)
                        continue;
                    // The concrete child type comes from the element name, and the child joins the
                    // list before loading its own attributes and descendants.
                    AciBase nCh =  ClassFactory.CreateObject(r.Name);
                    child.Add(nCh);
                    nCh.LoadFromXml(r, Acihandle);
            }
            return;
        }

        
        /// <summary>
        /// Wraps tDn in brackets: tDn uni/tn-a/ctx-b gives rstenConn-[uni/tn-a/ctx-b], and a null
        /// tDn formats as rstenConn-[]. These brackets are why the rn regex skips slashes inside
        /// [...].
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rstenConn-[{0}]", this.tDn);
        }

        /// <summary>
        /// Always returns the literal None, whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// Holds the same privilege names that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {    "admin", "tenant-security"     };


        /// <summary>
        /// Entries follow one positional layout: names, version, access kind, two optional uint
        /// values, pattern, named values and range string, where Dn, Rn and TDn carry 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Lists only defaultValue as a named value and uses a range string different from its
        /// neighbours.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] {  "1-16777215" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// Status is ReadWrite. Its pattern allows up to three comma-separated words from created,
        /// modified and deleted, and the field itself is inherited.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l3Ctx", "unspecified" }, new string[] {  "0-4294967295" });
        /// <summary>
        /// The Naming access ties this property to the {[TDn]} placeholder in Meta's rn format,
        /// which is the same shape MakeRn produces.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, (uint)256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Holds fourteen property entries, including TSKey, and an rn format with a TDn
        /// placeholder. childAction is serialized by this class but is absent from the list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "ActrlRsTenConn", 
            "actrlRsTenConn", 
            "rstenConn-{[TDn]}", 
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{        }, 
            new string[]{        "admin",         "tenant-security"     }, 
            new AciPropertyMeta[]
            {
                DnMeta,
                ForceResolveMeta,
                LcOwnMeta,
                ModTsMeta,
                ParentSKeyMeta,
                RTypeMeta,
                RnMeta,
                StateMeta,
                StateQualMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
                TSKeyMeta,
                TTypeMeta
            });

        /// <summary>
        /// Backing fields for the getters, while dn, rn and status are inherited.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;

        /// <summary>
        /// This is the constant MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;

    }
}
