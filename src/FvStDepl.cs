/*
 * Keeps one object of a managed-object tree as string fields and moves it between XML and memory.
 * LoadFromXml copies an element's attributes into the fields, keeping unknown ones in the
 * inherited xtraProperty, then has ClassFactory build each nested element as a child that reads
 * itself from the same reader. WriteXml writes the attributes back and then hands the children to
 * childWriteXml. The parent constructor links both objects, and MarkDirty governs whether a
 * Dirty-mode write emits anything.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class FvStDepl : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// 15 is binary 1111, the four low bits; MarkDirty stores this whole mask into the
        /// inherited dirtyMask0, overwriting whatever was set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public static string[] AccessPrivilege = new string[] { "admin" };

        public FvStDepl() {
        }

        /// <summary>
        /// Sets the parent link first and then adds this object to the parent, so both sides refer
        /// to each other once the constructor returns.
        /// </summary>
        public FvStDepl(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string Name {
            get {
                return name;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without setting mo's parent; a ManagedObject that is
        /// not an AciBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvStDepl", option);
        }

        /// <summary>
        /// In Dirty mode a clean object writes nothing, subtree included; a dirty one writes a bare
        /// element, since every attribute below requires All, followed by its children with the
        /// same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
            	// When rn is empty but dn is set, rn is cut from dn: the balanced-bracket regex
            	// strips everything up to the last '/' outside square brackets, so a dn of
            	// "uni/a/stdepl" yields "stdepl"; a dn with no such '/' is written unchanged.
            	w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false; a self-closing tag has no content or end tag to wait
            // for.
            bool isEmptyElementTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
            	try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    // Derives rn from dn only when dn came earlier in this attribute pass; if an
                    // empty rn precedes dn, the empty value is stored.
                    case "rn":
                        rn = ((string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                    	    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch(Exception) {
                    // If any case throws, the attribute is stored through the indexer instead of
                    // Add, so the exception neither ends the load nor drops the value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmptyElementTag) {
                return;
            }
            // Reads until this element's end tag, skipping non-element nodes; each child's
            // LoadFromXml must leave the reader at its own end so the next EndElement here is this
            // element's.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name alone picks the class, and the child joins the list before it
                // loads.
                AciBase cls = ClassFactory.CreateObject(r.Name);
                child.Add(cls);
                cls.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn(){
            return String.Format("None"
            	);
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Combines the property metas with the XML name fvStDepl, the constant rn "stdepl",
        /// output-only access and the admin privilege; ChildAction has no entry in its property
        /// list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvStDepl", "fvStDepl", "stdepl", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {"FvAccGrpCont", "FvNodeCont"}, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
    }
}
