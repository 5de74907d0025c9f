/*
 * Reads and writes one fabric object as the XML element fabricRsResAuditSwRetP, keeping every
 * attribute as a plain string. LoadFromXml copies the attributes of the reader's current element
 * into fields and puts unknown names into xtraProperty. It then builds a child object for each
 * nested element through ClassFactory and recurses into it with the same handle. WriteXml writes
 * the fields back as attributes in a fixed order, followed by the children. The public properties
 * only read the fields, so within this class the fields change only through LoadFromXml, and the
 * static metadata lists each attribute's access and accepted values.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    ///
    ///rsresAuditSwRetP
    /// </summary>
    public class FabricRsResAuditSwRetP : ManagedObject
    {
        /// <summary>
        /// Each field holds the raw attribute text from the last load and is not checked against
        /// the metadata below; a field stays null until an attribute of that name is read.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnAaaSwRetPName;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0; 0x0F sets the low four bits (binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, type, version
        /// and access kind, and where given a pattern and a list of named values such as "true" or
        /// "yes".
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts year-month-day, a literal T, hours 00–23, minutes and seconds, an
        /// optional '.' with three digits, and an optional offset that must begin with '+'; "never"
        /// is listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status takes up to three of created, modified and deleted joined by commas, for example
        /// "created,modified"; the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "aaaSwRetP", "defaultValue", "unspecified" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {"0-4294967295"});
        /// <summary>
        /// This and Status are the only ReadWrite properties here; the name may hold only letters,
        /// digits and the characters - . : _.
        /// </summary>
        public static readonly AciPropertyMeta TnAaaSwRetPNameMeta = new AciPropertyMeta("TnAaaSwRetPName", "tnAaaSwRetPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Groups the 16 property metas in attribute-name order; childAction is not among them,
        /// even though WriteXml writes it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResAuditSwRetP", "fabricRsResAuditSwRetP", "rsresAuditSwRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, 
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnAaaSwRetPNameMeta });

        /// <summary>
        /// Leaves every field null until LoadFromXml fills them.
        /// </summary>
        public FabricRsResAuditSwRetP()
        {
        }

        /// <summary>
        /// Links both ways: records pMo as the parent, then registers this object with pMo; a null
        /// pMo fails with NullReferenceException at the AddManagedObject call, if not before.
        /// </summary>
        public FabricRsResAuditSwRetP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        protected internal string ChildAction { get { return childAction; } }
        /// <summary>Name:"forceResolve", Value:ForceResolve</summary>
        public string ForceResolve { get { return forceResolve; } }
        /// <summary>Name:"lcOwn", Value:LcOwn</summary>
        public string LcOwn { get { return lcOwn; } }
        /// <summary>Name:"modTs", Value:ModTs</summary>
        public string ModTs { get { return modTs; } }
        /// <summary>Name:"monPolDn", Value:MonPolDn</summary>
        public string MonPolDn { get { return monPolDn; } }
        /// <summary>Name:"rType", Value:RType</summary>
        public string RType { get { return rType; } }
        /// <summary>##, Name:"state", Value:State</summary>
        public string State { get { return state; } }
        /// <summary>##, Name:"stateQual", Value:StateQual</summary>
        public string StateQual { get { return stateQual; } }
        /// <summary>Name:"tCl", Value:TCl</summary>
        public string TCl { get { return tCl; } }
        /// <summary>Name:"tContextDn", Value:TContextDn</summary>
        public string TContextDn { get { return tContextDn; } }
        /// <summary>Name:"tDn", Value:TDn</summary>
        public string TDn { get { return tDn; } }
        /// <summary>##, Name:"tRn", Value:TRn</summary>
        public string TRn { get { return tRn; } }
        /// <summary>Name:"tType", Value:TType</summary>
        public string TType { get { return tType; } }
        /// <summary>
        /// Audit server retention policy
        ///Control mo
        ///        Target-type: all
        /// Max size:64
        /// Name:"tnAaaSwRetPName", Value:TnAaaSwRetPName
        /// </summary>
        public string TnAaaSwRetPName { get { return tnAaaSwRetPName; } }


        /// <summary>
        /// Appends to the same inherited child list that LoadFromXml fills; the cast throws
        /// InvalidCastException when mo is not an AciBase, and a null mo is appended as null.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with all four bits of FLD_MASK0 instead of adding them to the bits
        /// already set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region WriteXml methods

        /// <summary>
        /// Writes under this class's own element name; the overload below does the work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsResAuditSwRetP", option);
        }
        /// <summary>
        /// With Dirty, an object that IsDirty reports clean writes nothing, children included; a
        /// dirty one gets a bare start tag, because every attribute is guarded by All. Under All, a
        /// null field still produces its attribute with an empty value, so a reload sees "" instead
        /// of null.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // The tag name comes from the caller, so a parent can write this object under a
            // different element name.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }

            // dn is written before rn, so when this output is read back, LoadFromXml already has
            // the dn it needs to rebuild an empty rn. A '/' inside square brackets does not split:
            // dn "uni/fabric/rsX-[a/b]" gives "rsX-[a/b]".
            if (option == WriteXmlOption.All)
            {
                // When rn was never set, it is rebuilt as the text after the last '/' in dn. A dn
                // with no '/' is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", tContextDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", tRn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tnAaaSwRetPName", tnAaaSwRetPName);
            }

            // Children come after all attributes, because an XmlWriter cannot add attributes once
            // element content has started; the end tag is written for every option that reaches
            // here.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadXml methods
        /// <summary>
        /// Expects the reader on this object's start tag. It returns with the reader on this
        /// element's end tag, or still on an attribute when the element is empty; each nested
        /// element is parsed by its own child object, which consumes its own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because on an attribute node IsEmptyElement
            // reads false; otherwise the loop below would take the following sibling elements as
            // children.
            bool isEmptyElement = r.IsEmptyElement; 

            // The same handle is passed down to every child loaded below.
            SetHandle(Acihandle);

            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Known names fill fields verbatim; any other name goes to xtraProperty under
                    // the key Utils.FirstCharUpper returns for it.
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Rebuilding an empty rn needs dn from an earlier attribute or an
                            // earlier load; if rn comes first in the element, an empty rn stays
                            // empty. Example: with dn "uni/fabric/rsresAuditSwRetP" and rn "", rn
                            // becomes "rsresAuditSwRetP".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnAaaSwRetPName":
                            tnAaaSwRetPName = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // If anything in the switch throws, the value is stored through the indexer
                    // instead, replacing any earlier value under that key, and parsing goes on
                    // with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither children nor an end tag, so returning here keeps the
            // reader from moving into the parent's later content.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                // At this level an EndElement can only be this object's own closing tag, because
                // each child's LoadFromXml reads through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name chooses the class to create. The child joins the list before it
                // is loaded, so it stays there even if loading it throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);

                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region MakePDn
        /// <summary>
        /// Returns a fixed parent DN whatever the fields hold; string.Format with no placeholders
        /// returns the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric");
        }
        #endregion // MakePDn
    }
}
