/*
 * Represents an object named by a target dn: its relative name is rtfabRel-[tDn], and tDn is the
 * only property whose metadata access type is Naming. A caller either builds it under a parent,
 * optionally passing tDn, or lets LoadFromXml fill the fields from an element's attributes and
 * then build nested children through ClassFactory. WriteXml emits the fields as attributes of a
 * compatRtFabRel element, followed by the children. In dirty mode it writes nothing unless IsDirty
 * reports a change. Fields are set only by construction or loading; callers get read-only getters.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class CompatRtFabRel : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0   = 0xfu;

        static Dictionary<string, int> propertyIndex;
        public CompatRtFabRel():base()
        {
        }

        public CompatRtFabRel(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent like the one-argument constructor, and also sets tDn, the value
        /// MakeRn embeds in the relative name. tDn is assigned after the object has been added to
        /// the parent.
        /// </summary>
        public CompatRtFabRel(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        public static string[] AccessPrivilege = new string[] { "" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Naming is the access type here, unlike the read-only entries around it. It marks tDn as
        /// the property the rn template in Meta is built from.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template rtfabRel-{[TDn]} puts TDn in square brackets, matching the format string
        /// in MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRtFabRel", "compatRtFabRel", "rtfabRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{},new string[] {""}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }

        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }
        public string TCl
        {
            get
            {
                return this.tCl;
            }

        }
        public string TDn
        {
            get
            {
                return this.tDn;
            }

        }
        /// <summary>
        /// Appends directly to the child list. Unlike the parent constructors, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses compatRtFabRel as the element name, the same name Meta gives the class.
            WriteXml(w, "compatRtFabRel", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A non-dirty object in dirty mode produces no output at all, children included.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
	        }
            w.WriteStartElement(localName);
            // Only the All option writes attributes. Any other option that passes the check above
            // writes a bare element holding just the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                // An empty rn is rebuilt from dn by removing everything up to the last slash; with
                // dn "x/rtfabRel-[a]" this gives "rtfabRel-[a]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Taken before the attribute loop, because IsEmptyElement is false while the reader is
            // positioned on an attribute.
            bool empty = r.IsEmptyElement;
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
                    case "lcOwn":
                    this.lcOwn = r.Value;
                    break;
                    case "modTs":
                    this.modTs = r.Value;
                    break;
                    case "rn":
                    // A slash inside brackets does not count, so dn "p/rtfabRel-[a/b]" yields rn
                    // "rtfabRel-[a/b]", not "b]". The rebuild needs the dn attribute to have been
                    // read before rn.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                    default:
                    // Unrecognised attributes go to xtraProperty, keyed by the name with its first
                    // character upper-cased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                }
                catch
                {
                    // If the assignment throws, the value is stored through the indexer instead.
                    // The attribute is kept and the loop moves on to the next one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            if (empty)
            {
                return;
            }

            while (r.Read())
            {
                // Each child's load is expected to consume through its own end tag, so the first
                // end tag seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // With tDn "a/b" this returns "rtfabRel-[a/b]". A null tDn formats as empty, giving
            // "rtfabRel-[]". The brackets keep slashes in tDn from being taken as dn separators by
            // the rn regex.
            return string.Format("rtfabRel-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

    }
}
#pragma warning restore 1591
