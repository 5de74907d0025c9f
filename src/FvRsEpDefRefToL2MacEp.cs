/*
 * Models a read-only relation object that is loaded from an XML element and can be written back as
 * one. LoadFromXml copies each attribute of the element into a private string field and puts
 * unknown names into the extra-property store. It then builds a child object through ClassFactory
 * for each nested element and lets that child load itself from the same reader. WriteXml emits the
 * fvRsEpDefRefToL2MacEp element, writes the stored attributes only when the option is All, and
 * then writes the children through childWriteXml. The static metadata lists each attribute's
 * allowed values and access, and marks only Status and TDn as ReadWrite.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Calranex.Aci;
using System.Linq;






namespace Calranex.Aci
{
    public class FvRsEpDefRefToL2MacEp : ManagedObject
    {


        /// <summary>
        ///Constructor.
        ///</summary>
        public FvRsEpDefRefToL2MacEp()
        {
        }

        /// <summary>
        ///Property constructor.
        ///@param:pMo Manage object's parent.
        ///</summary>
        public FvRsEpDefRefToL2MacEp(ManagedObject pMo)
        {
            // Sets the parent link first and then registers this object with the parent, so the
            // two refer to each other once construction ends; pMo is dereferenced, so it must not
            // be null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs the mask, so dirtyMask0 ends up holding exactly the low four
            // bits 0x0f and any other bits are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                // Visible only to derived types and the same assembly; the value is whatever the
                // childAction attribute held, and WriteXml writes it back under that name.
                return childAction;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string ForceResolve
        {
            // None of these getters has a setter; each field is assigned only in LoadFromXml, so
            // it stays null until an element carrying that attribute has been loaded.
            get
            {
                return forceResolve;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string RType
        {
            get
            {
                return rType;
            }
        }
        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string State
        {
            get
            {
                return state;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string TCl
        {
            get
            {
                // ForceResolve, LcOwn, RType, State, StateQual, TCl and TType each have a list of
                // allowed values in their metadata, but the field stores whatever string the XML
                // held.
                return tCl;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string TDn
        {
            get
            {
                // Target dn as read from the tDn attribute; TDnMeta marks it ReadWrite with the
                // bounds 0 and 256.
                return tDn;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string TType
        {
            get
            {
                return tType;
            }
        }
        /// <summary>
        ///Add an child object to the current managed object.
        ///@param mo: Child managed object to be added
        ///@access public
        ///@return void
        ///</summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child collection that LoadFromXml fills; nothing checks for null
            // or duplicates, and unlike the parent constructor it sets no parent link on mo.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name; callers that need a different tag can call the
            // overload with localName directly.
            WriteXml(w, "fvRsEpDefRefToL2MacEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even its children. A dirty object
            // continues, but every attribute below is gated on All, so only the bare element and
            // its children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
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
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, rn is derived from dn. The pattern greedily
                // takes characters, pushes the group d on each '[' and pops it on each ']', and
                // requires the count to be zero before a '/'. This removes everything up to the
                // last slash outside brackets: for dn "uni/tn-a/ap-[x/y]/x-1" it strips
                // "uni/tn-a/ap-[x/y]/" and writes "x-1". The derived value is only written and is
                // not stored in rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // Children go inside this element, before it is closed, and use the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }



        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the reader moves to an attribute, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed to each child loaded below.
            SetHandle(Acihandle);
            // Attributes are visited in document order, so a field that depends on another one (rn
            // on dn) sees only the values read before it.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Same derivation as in WriteXml, but dn holds only what has been read
                            // so far. If an empty rn attribute comes before dn, rn stays empty. If
                            // there is no rn attribute at all, nothing is derived here.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        default:
                            // Unrecognised names go into xtraProperty under the key that
                            // Utils.FirstCharUpper makes from the name. If Add throws, the catch
                            // stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure while storing a field falls back to the extra properties.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so the method returns with the
            // reader still on its last attribute, for the caller to advance.
            if (empty)
            {
                return;
            }
            // Reads the content until this element's end tag. This depends on each child's
            // LoadFromXml consuming through its own end tag, as this method does; otherwise a
            // child's end tag would end this loop early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace, comments and other non-element nodes are skipped.
                    continue;
                }
                // The element name selects the type through ClassFactory; the cast throws if the
                // created object is not an AciBase, and nothing here catches that.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the collection even if its
                // own load throws.
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
            // string.Format with no placeholders returns the text unchanged, so the result is
            // always "None" whatever the object's state.
            return string.Format("None");
        }

        /// <summary>
        /// A public array that is not readonly, holding the single privilege "admin", the same
        /// value passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Every property meta here shares Version102j and the range "0-4294967295"; Dn, Rn and TDn
        /// are the only ones with the 0 and 256 bounds.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a four-digit year, month 01–12, day 00–31, a 'T', hour 00–23, minute
        /// and second 00–59, an optional three-digit fraction and an optional +HH:MM offset;
        /// "never" is also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// One of the two ReadWrite properties; the pattern allows up to three comma-joined words
        /// from created, modified and deleted, such as "created,modified", and it also matches the
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed target classes are "defaultValue", "l2MacEp" and "unspecified".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l2MacEp", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gives the class name, the element name that WriteXml uses, a third name, OutputOnly
        /// access, the "admin" privilege and all twelve property metas; these include dn, rn and
        /// status, whose fields are not declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsEpDefRefToL2MacEp", "fvRsEpDefRefToL2MacEp", "rsEpDefRefToL2MacEp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },   new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
        /// <summary>
        /// Raw attribute strings, stored exactly as read and never checked against the metadata
        /// above.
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
        private string tType;
        /// <summary>
        /// The value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;
    }
}
