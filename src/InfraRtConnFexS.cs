/*
 * Represents one object identified by tDn that can be attached to a parent in code or loaded from
 * an XML element and serialized back. Parsing in LoadFromXml maps known attributes to fields and
 * puts the rest in xtraProperty, then reads nested elements into children created by ClassFactory.
 * WriteXml emits the fields as attributes in All mode and then writes the children. When rn is
 * empty, both methods derive it from dn. MakeRn rebuilds the relative name from tDn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// class InfraRtConnFexS ()
    /// </summary>
    public class InfraRtConnFexS : ManagedObject
    {
        /// <summary>
        /// Assigned only when LoadFromXml meets a childAction attribute.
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
        /// Taken as text from the modTs attribute and not validated here.
        /// </summary>
        private string modTs;

        /// <summary>
        /// tCl (ReadOnly)
        /// Property
        /// </summary>
        /// <value>string value</value>
        public string TCl { get { return tCl; } }
        /// <summary>
        /// From the tCl attribute; TClMeta lists defaultValue, infraConnNodeS and unspecified.
        /// </summary>
        private string tCl;

        /// <summary>
        /// tDn (Naming)
        /// Naming Property
        /// </summary>
        /// <value>string value</value>
        public string TDn { get { return tDn; } }
        /// <summary>
        /// The naming value that MakeRn puts in brackets. It is set by the two-argument constructor
        /// or by LoadFromXml.
        /// </summary>
        private string tDn;

        /// <summary>
        /// Produces an empty object with no parent; its fields stay null until LoadFromXml fills
        /// them.
        /// </summary>
        public InfraRtConnFexS() {
        }

        /// <summary>
        /// The order sets this object's parent before the parent lists it as a child. A null pMo
        /// causes a NullReferenceException at AddManagedObject.
        /// </summary>
        public InfraRtConnFexS(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Performs the same linking, then saves tDn without validation, so MakeRn will give
        /// rtconnFexS-[tDn].
        /// </summary>
        public InfraRtConnFexS(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Mirrors the three privileges given to Meta, as an independent public array.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l2", "access-equipment", "admin"};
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
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "infraConnNodeS", "unspecified"}, new string[]{"0-4294967295"});

        /// <summary>
        /// tDn (Naming)
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Connects the class and XML names with the naming pattern rtconnFexS-{[TDn]} and the
        /// seven property metas; MakeRn must use the same prefix.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtConnFexS", "infraRtConnFexS", "rtconnFexS-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l2", "access-equipment", "admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

        /// <summary>
        /// ChildAction (Read only)
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// MarkDirty method
        /// Please call this method if you want to set any property value.
        /// </summary>
        public override void MarkDirty() {
            // Replaces dirtyMask0 with all four low bits (0xf) instead of adding to it. WriteXml
            // in Dirty mode checks the mask through IsDirty.
            dirtyMask0 = FLD_MASK0;
        }
        const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Throws InvalidCastException if mo is not an AciBase. It only adds to the child list and
        /// does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRtConnFexS", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an unchanged object produces no element at all, and its
            // subtree is skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only when option is All, so other modes emit a bare
            // element with its children. Null fields come out as empty strings through
            // String.Format.
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", String.Format("{0}", childAction));
            if (WriteXmlOption.All == option) w.WriteAttributeString("dn", String.Format("{0}", dn));
            if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", String.Format("{0}", lcOwn));
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", String.Format("{0}", modTs));
            // For an empty rn with a known dn, the regex deletes the longest leading part that
            // ends in a slash where the bracket count in group d is zero. Example: dn
            // p/q/rtconnFexS-[r/s] becomes rtconnFexS-[r/s]; the slash inside the brackets is not
            // a cut point.
            if (WriteXmlOption.All == option) w.WriteAttributeString("rn", String.Format("{0}", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)));
            if (WriteXmlOption.All == option) w.WriteAttributeString("status", String.Format("{0}", status));
            if (WriteXmlOption.All == option) w.WriteAttributeString("tCl", String.Format("{0}", tCl));
            if (WriteXmlOption.All == option) w.WriteAttributeString("tDn", String.Format("{0}", tDn));
            // Writes the children inside this element, using the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element, since IsEmptyElement is false
            // on attribute nodes.
            var isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Attributes are read in the order they appear, so dn has to come before rn for the
            // derivation below.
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
                            // Falls back to dn only if dn was already assigned; otherwise the
                            // empty value from the attribute is kept.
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
                            // Extra attributes are kept with their first character capitalized,
                            // e.g. fooBar becomes FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // On any exception in the switch, the value is put in xtraProperty through the
                    // indexer and the error is ignored.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Returns at once for a self-closing element, because it has no child nodes to read.
            if (isEmpty) return;

            // Each child's LoadFromXml is expected to consume up to its own end tag, so the next
            // EndElement here ends this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Non-element nodes such as text or whitespace are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // Creates the child from the element name and adds it to the list before loading,
                // so a child whose load throws still remains in the list.
                AciBase mo = ((AciBase)ClassFactory.CreateObject(r.Name));
                child.Add(mo);
                mo.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // Example: tDn n/m gives rtconnFexS-[n/m]; a null tDn gives rtconnFexS-[].
            return String.Format("rtconnFexS-[{0}]", tDn);
        }

        public string MakePDn() {
            // The format string has no placeholders, so this returns the literal text None.
            return String.Format("None");
        }

    }
}
