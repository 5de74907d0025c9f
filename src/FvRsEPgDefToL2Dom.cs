using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    //#########################################################
    /// <summary><para>The policy details regarding the 
    ///endpoint group (EPG) default-deny behavior 
    ///for contracts allowed on a Layer 2 network</para><para> 
    ///<c>Representative distinguished name: uni/tn-[name]/ap-[name]/epg-[name]/rsEPgDefToL2Dom</c></para><para> 
    ///The interface properties include:
    /// <list type="bullet">
    ///  <item><c>ChildAction</c> : string
    ///   <para>deleteAll | deleteNonPresent | ignore
    ///  </para></item>
    ///  <item><c>ForceResolve</c> : string
    ///   <para>A system generated property that is used to reresolve a target to its underlying p-target.
    ///  </para></item>
    ///  <item><c>LcOwn</c> : one of [defaultValue, implicit, local, policy, replica, resolveOnBehalf]
    ///   <para>Specifies where the managed object was created. ""policy"" indicates that a relationship is managed b
    ///y policy, ""local"" indicates that a relationship is created by user configuration, ""implicit"" indicates that 
    ///a relationship is created by resolution. </para></item>
    ///  <item><c>ModTs</c> : pattern: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
    ///   <para>The timestamp when this object was last modified. This timestamp is in ACI timestamp format which is: YYYY-MM-DDThh:mm:ss.sss+HH:MM. The fields are: YYYY=Year(4 digits), MM=Month(2 digits), DD=Day(2 digits), hh=hour(2 digits), mm=minute(2 digits), ss=second(2 digits), sss=millisecond(3 digits), +HH:MM is the local time zone offset from UTC..</para></item>
    ///  <item><c>RType</c> : one of [defaultValue, local, mo, service]
    ///   <para>Reflects the type of the target destination. ""mo"" indicates that the target of the relations hip is a
    /// managed object in the MIT. ""local"" indicates that the target of the relationship is under the locally 
    ///significant MIT (LSMIT).</para></item>
    ///  <item><c>StateQual</c> : one of [default-target, defaultValue, mismatch-target, none]
    ///   <para>Ambiguous target state ""mismatch-contract"" indicates that the usage does not match between the prov
    ///ider and consumer. For example, a provider EPG may be marked as a ""kafka"" provider and a consumer EPG may be 
    ///marked as a ""native"" consumer.. ""default-target"" Is a special target constrct used to specify the target p
    ///for an ref that is prepoluated.</para></item>
    ///  <item><c>TCl</c> : one of [defaultValue, l2BD, l2Dom, unspecified, vlanCktEp, vxlanCktEp]
    ///   <para>The target identifier</para></item>
    ///  <item><c>TDn</c> : string
    ///   <para>The target distinguished name (DN) of the managed object. ""unspecified"" is a meta target type that 
    ///indicates that the target is pending resolution by APIC.. ""default-target"" Is a special target constrct use
    ///d to specify the target p for an ref that is prepoluated.</para></item>
    ///  <item><c>TType</c> : one of [all, defaultValue, mo, name]
    ///   <para>The selector for the managed object (MO) resolution.. ""mo"" indicates that the target of the relatio
    ///nship is a managed object in the MIT. ""name"" indicates that APIC is resolving the target of the relationship
    /// by using the target's name within the management information tree (MIT).</para></item>
    /// </list></para> <para> Usage</para>
    /// <para>A relationship between an endpoint group and Layer 2.</para>
    ///</summary>  
    //#########################################################
    public class FvRsEPgDefToL2Dom : ManagedObject
    {
        /// <summary>
        /// The fields are filled only by LoadFromXml; every property exposes them read-only, so the
        /// controller's reply is the single source of their values.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Unlike the Layer 3 class, tSKey is a uint here, so it is parsed on load and formatted on
        /// write; its metadata restricts it to 1-4096.
        /// </summary>
        private uint tSKey;
        private string tType;
        /// <summary>
        /// The mask 15 sets the four lowest dirty bits; MarkDirty assigns it outright rather than
        /// OR-ing, so any other bits in dirtyMask0 are cleared.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public FvRsEPgDefToL2Dom() {}

        /// <summary>
        /// The parent link is set before the parent adds this object, so the parent already sees a
        /// fully linked child; a null pMo throws on the second call.
        /// </summary>
        public FvRsEPgDefToL2Dom(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is protected internal, unlike the others, so code outside this assembly and
        /// its subclasses cannot read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        public uint TSKey { get { return tSKey; } }
        public string TType { get { return tType; } }

        /// <summary>
        /// The cast throws InvalidCastException if mo does not derive from AciBase; no duplicate
        /// check is made.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvTdLRwZtiHzM2Dmi", option);
        }

        /// <summary>
        /// With the Dirty option an object that is not dirty writes nothing, not even an empty
        /// element. A dirty object writes only its start and end tags plus dirty children, because
        /// every attribute is gated on the All option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order to match the controller's XML; a null
            // value makes WriteAttributeString emit an empty attribute.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("forceResolve", forceResolve); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("rType", rType); }
            // When rn is unset it is derived from the last dn segment, for example dn
            // "uni/tn-a/ap-b/epg-c/rsEPgDefToL2Dom" gives rn "rsEPgDefToL2Dom".
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("state", state); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("stateQual", stateQual); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("tDn", tDn); }
            // XmlConvert keeps the number culture-invariant, so 4096 is always written as "4096".
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("tSKey", XmlConvert.ToString(tSKey)); }
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("tType", tType); }
            // Children are written after all attributes and before the end tag, since XmlWriter
            // cannot add attributes once child content starts.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's element. IsEmptyElement is read first
        /// because moving through the attributes changes the reader's node.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order, so the rn fallback can only use a dn that
            // appeared earlier in the element.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value; break;
                        case "dn":
                            dn = r.Value; break;
                        case "forceResolve":
                            forceResolve = r.Value; break;
                        case "lcOwn":
                            lcOwn = r.Value; break;
                        case "modTs":
                            modTs = r.Value; break;
                        case "rType":
                            rType = r.Value; break;
                        case "rn":
                            // An empty rn is replaced by the text after the last slash of dn; if
                            // dn is still empty the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "state":
                            state = r.Value; break;
                        case "stateQual":
                            stateQual = r.Value; break;
                        case "status":
                            status = r.Value; break;
                        case "tCl":
                            tCl = r.Value; break;
                        case "tDn":
                            tDn = r.Value; break;
                        case "tSKey":
                            // A value outside 0-4294967295 or non-numeric throws here, and the
                            // catch below stores it in xtraProperty instead, leaving tSKey at its
                            // previous value.
                            tSKey = XmlConvert.ToUInt32(r.Value); break;
                        case "tType":
                            tType = r.Value; break;
                        default:
                            // Unknown attributes are kept by name with the first letter
                            // upper-cased.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            break;
                    }
                }
                catch
                {    // ignored: properties can be expended without break of backwards compatibility
                    // A failed parse is kept as an extra property rather than aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmpty) return;
            // Each child element is built by ClassFactory from its tag name and loads its own
            // subtree; text and other non-element nodes are skipped. The loop returns on this
            // element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase cobj = ClassFactory.CreateObject(r.Name);
                child.Add(cobj);
                cobj.LoadFromXml(r, Acihandle);
            }
        }
        public static string[] AccessPrivilege = {"admin",};
        /// <summary>
        /// The parent DN is not computed; the literal "None" is returned.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");        }
        /// <summary>
        /// Each metadata entry records property name, XML attribute name, type, access and, where
        /// given, length range, pattern and allowed values. Only Status and TDn are ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"false", @"no", @"true", @"yes" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"local", @"mo", @"service" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"default-target", @"defaultValue", @"mismatch-target", @"none" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The status pattern allows up to three comma-separated values, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"l2BD", @"l2Dom", @"unspecified", @"vlanCktEp", @"vxlanCktEp" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "1-4096" } );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"all", @"defaultValue", @"mo", @"name" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// OutputOnly and the "admin" privilege match AccessPrivilege; the property list follows
        /// the alphabetical attribute order used in WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsEPgDefToL2Dom", "fvTdLRwZtiHzM2Dmi", "rsEPgDefToL2Dom", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin",  },new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta});

    }

}
