/*
 * Holds one object named by a tDn value, which code can attach under a parent or which can be read
 * from and written to XML. LoadFromXml copies known attributes into fields, keeps unknown ones in
 * xtraProperty under a capitalized name, and creates a child through ClassFactory for each nested
 * element. WriteXml writes the same attributes and then the children through childWriteXml. An
 * empty rn is derived from dn by removing the path before the last slash outside brackets. MakeRn
 * and MakePDn give the relative name and a fixed parent path.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// class InfraRtClusterPolRel (Represents the policy group that represents the cluster configuration)
    /// </summary>
    public class InfraRtClusterPolRel : ManagedObject
    {
        /// <summary>
        /// Filled only from the childAction attribute during LoadFromXml.
        /// </summary>
        private string childAction;

        /// <summary>
        /// lcOwn (ReadOnly)
        /// Property
        /// </summary>
        /// <value>string value</value>
        public string LcOwn { get { return lcOwn; } }
        private string lcOwn;

        /// <summary>
        /// modTs (ReadOnly)
        /// Property
        /// </summary>
        /// <value>string value</value>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Raw text from the modTs attribute, with no parsing or pattern check at this point.
        /// </summary>
        private string modTs;

        /// <summary>
        /// tCl (ReadOnly)
        /// Property
        /// </summary>
        /// <value>string value</value>
        public string TCl { get { return tCl; } }
        /// <summary>
        /// Read from the tCl attribute; TClMeta allows defaultValue, polDefRelnHolder and
        /// unspecified.
        /// </summary>
        private string tCl;

        /// <summary>
        /// tDn (Naming)
        /// Naming Property
        /// </summary>
        /// <value>string value</value>
        public string TDn { get { return tDn; } }
        /// <summary>
        /// MakeRn places this value between brackets, so it decides the relative name. Only the
        /// two-argument constructor and LoadFromXml assign it.
        /// </summary>
        private string tDn;

        /// <summary>
        /// Creates an unlinked object with all fields null, ready for LoadFromXml to fill.
        /// </summary>
        public InfraRtClusterPolRel() {
        }

        /// <summary>
        /// Sets the parent first and then has pMo add this object, so the link exists in both
        /// directions. Passing null throws at pMo.AddManagedObject.
        /// </summary>
        public InfraRtClusterPolRel(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// After linking to the parent, stores tDn unchecked, so MakeRn later yields
        /// rtpolClusterPolRel-[tDn].
        /// </summary>
        public InfraRtClusterPolRel(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Holds the same two privileges that Meta is built with, in its own public array, so
        /// editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-protocol-ops", "admin"};
        /// <summary>
        /// dn (ReadOnly)
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// lcOwn (ReadOnly)
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// modTs (ReadOnly)
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// rn (ReadOnly)
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// status (ReadWrite)
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// tCl (ReadOnly)
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "polDefRelnHolder", "unspecified"}, new string[]{"0-4294967295"});

        /// <summary>
        /// tDn (Naming)
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class and XML names to the naming pattern rtpolClusterPolRel-{[TDn]} and to
        /// seven property metas. The prefix in MakeRn has to match it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtClusterPolRel", "infraRtClusterPolRel", "rtpolClusterPolRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-ops", "admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

        /// <summary>
        /// ChildAction (Read only)
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// MarkDirty method
        /// Please call this method if you want to set any property value.
        /// </summary>
        public override void MarkDirty() {
            // Overwrites the mask with all four bits of 0xf rather than adding to it. A Dirty-mode
            // WriteXml skips the object unless IsDirty sees a change.
            dirtyMask0 = FLD_MASK0;
        }
        const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// The cast to AciBase throws InvalidCastException for other types. The child's parent is
        /// not set here, unlike in the constructors.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRtClusterPolRel", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode returns before writing its start tag, so none of its
            // children are written either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute depends on All mode; with another option only the element and its
            // children appear. A null field becomes an empty attribute value through
            // String.Format.
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", String.Format("{0}", childAction));
            if (WriteXmlOption.All == option) w.WriteAttributeString("dn", String.Format("{0}", dn));
            if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", String.Format("{0}", lcOwn));
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", String.Format("{0}", modTs));
            // If rn is empty and dn is not, the regex removes everything up to the last slash that
            // sits outside square brackets, tracking the bracket depth in the balancing group d.
            // Example: dn uni/controller/clusterpol/rtpolClusterPolRel-[uni/a/b] yields
            // rtpolClusterPolRel-[uni/a/b].
            if (WriteXmlOption.All == option) w.WriteAttributeString("rn", String.Format("{0}", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)));
            if (WriteXmlOption.All == option) w.WriteAttributeString("status", String.Format("{0}", status));
            if (WriteXmlOption.All == option) w.WriteAttributeString("tCl", String.Format("{0}", tCl));
            if (WriteXmlOption.All == option) w.WriteAttributeString("tDn", String.Format("{0}", tDn));
            // Writes nested children before the end tag, passing on the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because once the reader sits on an attribute, IsEmptyElement reports
            // false.
            var isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Attributes are handled in document order, which matters for the rn case below.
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Uses whatever dn holds at this moment, so an empty rn placed before
                            // dn in the element is not derived.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            // Unrecognized attributes are saved with their first letter in upper
                            // case, for example fooBar as FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A failure in the switch is swallowed, and the raw value is assigned through
                    // the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Stops here for a self-closing element, leaving the reader on an attribute node.
            if (isEmpty) return;

            // Assumes every child's LoadFromXml reads through its own end tag, so the EndElement
            // met here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Skips text, whitespace and comment nodes between children.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // ClassFactory picks the type by element name. The child is added to the list
                // before it loads its own content.
                AciBase mo = ((AciBase)ClassFactory.CreateObject(r.Name));
                child.Add(mo);
                mo.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // Example: tDn uni/a gives rtpolClusterPolRel-[uni/a]; a null tDn gives
            // rtpolClusterPolRel-[].
            return String.Format("rtpolClusterPolRel-[{0}]", tDn);
        }

        public string MakePDn() {
            // Always returns the constant path uni/controller/clusterpol, since the format string
            // holds no placeholders.
            return String.Format("uni/controller/clusterpol");
        }

    }
}
