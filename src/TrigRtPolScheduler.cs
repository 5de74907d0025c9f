/*
 * Holds one trigRtPolScheduler managed object, identified by its tDn target, and converts it to
 * and from XML. The constructors that take a parent hook it into the object tree. LoadFromXml
 * assigns the known attributes to the five string fields and the inherited dn, rn and status,
 * routes unknown attributes to xtraProperty, and recursively loads children created by
 * ClassFactory. WriteXml writes the attributes followed by the children. The static metadata
 * mirrors the properties, with maintMaintP among the TCl values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
namespace Calranex.Aci
{
    /// <summary>
    /// This is TrigRtPolScheduler class.
    /// </summary>
    public class TrigRtPolScheduler : ManagedObject
    {
        /// <summary>
        /// Creates an object with all fields null, to be filled by LoadFromXml or the caller.
        /// </summary>
        public TrigRtPolScheduler() { }
        /// <summary>
        /// The parent is set on this object before the parent adds it.
        /// </summary>
        public TrigRtPolScheduler(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Attaches to the parent as above and records tDn, the value MakeRn puts in brackets.
        /// </summary>
        public TrigRtPolScheduler(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, leaving exactly its low four bits set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0x000000f;
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string TCl
        {
            get { return tCl; }
        }
        public string TDn
        {
            get { return tDn; }
        }
        /// <summary>
        /// Adds mo to the children without linking mo to this parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Supplies trigRtPolScheduler, the element name also given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "trigRtPolScheduler", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object produces no output at all.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only with All; other options that reach here write just the
            // element and its children.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            // An empty rn is rebuilt from dn by dropping everything up to the last slash that lies
            // outside square brackets: "uni/m/rtmaintPolScheduler-[uni/n/o]" becomes
            // "rtmaintPolScheduler-[uni/n/o]".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
            // The children are written inside this element, using the same option.
            childWriteXml(w, option); w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value; break;
                        case "dn":
                            this.dn = r.Value; break;
                        case "lcOwn":
                            this.lcOwn = r.Value; break;
                        case "modTs":
                            this.modTs = r.Value; break;
                        case "rn":
                            // Depends on dn having been read already; an rn attribute that
                            // precedes dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":
                            this.status = r.Value; break;
                        case "tCl":
                            this.tCl = r.Value; break;
                        case "tDn":
                            this.tDn = r.Value; break;
                        default:
                            // Names outside the known set are kept in xtraProperty under
                            // Utils.FirstCharUpper of the name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a case throws, the indexer stores the value, so a key that already exists
                    // is replaced rather than ending the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has nothing more to read; continuing would consume the parent's
            // next nodes.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // This end tag belongs to this element as long as every child's LoadFromXml stops
                // at its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The class comes from the tag name; the child joins the list first, then loads
                // with the shared handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Of these entries, only tDn is Naming and only status is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00000000, 256U, null,new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00000000, 256U, null,new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Matches created, modified or deleted, repeated up to three times with commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null,new string[]{"defaultValue", "maintMaintP", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x00000000, 256U, null,new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Example: a tDn of "uni/z" gives "rtmaintPolScheduler-[uni/z]"; a null tDn leaves the
        /// brackets empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtmaintPolScheduler-[{0}]"
                                 , this.tDn);
        }

        /// <summary>
        /// Gives the constant text None regardless of state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");        }
        /// <summary>
        /// Gathers the XML name, the rn template that MakeRn produces, OutputOnly access, the admin
        /// privilege and the seven property entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TrigRtPolScheduler", "trigRtPolScheduler", "rtmaintPolScheduler-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
        }, new string[]{"admin"}, new AciPropertyMeta[]{
                DnMeta,                 LcOwnMeta,                 ModTsMeta,                 RnMeta,                 StatusMeta,                 TClMeta,                 TDnMeta            });
    }
}
