/*
 * Holds one managed object whose relative name wraps another distinguished name, oDn, in square
 * brackets, and converts it between XML and fields. The constructors can attach the object to a
 * parent and set oDn directly. LoadFromXml reads the attributes, keeps unknown or unparsable ones
 * in xtraProperty, and then builds each child element through ClassFactory and recurses into it.
 * WriteXml writes the attributes and then hands the children to childWriteXml. Because oDn may
 * itself contain slashes, the brackets in MakeRn let the rn regex find the real last segment of
 * dn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// Only the constructor taking oDn and LoadFromXml assign the private fields. dn, rn and status
    /// are inherited.
    /// </summary>
    public class ResConsumer : ManagedObject
    {
        /// <summary>
        /// Copied into dirtyMask0 by MarkDirty, which sets the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private string childAction;
        private string ctx;
        private string ctxType;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        /// <summary>
        /// The naming value that MakeRn places inside square brackets.
        /// </summary>
        private string oDn;
        private static Dictionary<string, int> propertyIndex;

        public static string[] AccessPrivilege = new string[] { "admin" };

        public ResConsumer()
        {
        }

        /// <summary>
        /// Registers this object with pMo after setting pMo as its parent, so a null pMo throws on
        /// the second call.
        /// </summary>
        public ResConsumer(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links this object to pMo and also sets oDn, so MakeRn can produce the full name without
        /// any XML being loaded.
        /// </summary>
        public ResConsumer(ManagedObject pMo, string oDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.oDn = oDn;
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than adding bits to it.
        /// </summary>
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
        public string Ctx
        {
            get
            {
                return this.ctx;
            }
        }
        public string CtxType
        {
            get
            {
                return this.ctxType;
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
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        public string ODn
        {
            get
            {
                return this.oDn;
            }
        }

        /// <summary>
        /// Appends mo to the child collection without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "resConsumer", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object returns before writing anything, including its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only the All option writes attributes. Any other option leaves the element without
            // attributes but still writes its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctx", ctx);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctxType", ctxType);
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
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                // Written as stored. A null oDn goes to WriteAttributeString unchanged.
                w.WriteAttributeString("oDn", oDn);
            }
            if (option == WriteXmlOption.All)
            {
                // Without an rn, the last dn segment is used; slashes inside the bracketed oDn
                // do not count.
                w.WriteAttributeString("rn",((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Must run before WriteEndElement so that the children nest inside this element.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
        {
            // Saved before the attribute walk, because IsEmptyElement reflects the element only
            // while the reader is positioned on it.
            bool isEmptyElement = r.IsEmptyElement;
            // Stored first so that the same handle reaches every child built below.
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

                        case "ctx":
                            this.ctx = r.Value;
                            break;

                        case "ctxType":
                            this.ctxType = r.Value;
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

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "oDn":
                            // Stored as plain text. No brackets are added here, because MakeRn
                            // adds them.
                            this.oDn = r.Value;
                            break;

                        case "rn":
                            // Rebuilding from dn needs dn among the earlier attributes, and the
                            // same rule applies.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // A repeated unknown attribute can make Add throw, and the catch below
                            // then stores that later value through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception exp)
                {
                    // Every exception from this attribute's case lands here. The raw text is kept
                    // under the capitalized name, and the typed field is left as it was.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Returning here keeps the reader on a self-closing element rather than letting it
            // read into the parent's remaining nodes.
            if (isEmptyElement) return;
            // Each child's LoadFromXml consumes that child's end tag, so the EndElement that stops
            // this loop is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name decides the class. The child is added before loading, so it
                // remains listed even if its load throws.
                AciBase aciObject = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For oDn "uni/tn-a" this gives "rescon-[uni/tn-a]". In a dn such as
        /// "x/rescon-[uni/tn-a]", the rn regex removes only "x/". A null oDn yields "rescon-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rescon-[{0}]", oDn);
        }
        
        public string MakePDn()
        { 
             // Always returns the fixed text "None", because the format has no placeholders.
             return string.Format("None");
         }

        public static readonly AciPropertyMeta CtxMeta = new AciPropertyMeta("Ctx", "ctx", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CtxTypeMeta = new AciPropertyMeta("CtxType", "ctxType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only Naming property, and the value that MakeRn wraps in brackets.
        /// </summary>
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Allows empty text or up to three comma-joined words from created, modified and deleted,
        /// such as "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Declared after all the property metas it lists, because static initializers run in text
        /// order and earlier placement would capture nulls. The name pattern writes the oDn
        /// placeholder inside square brackets.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ResConsumer", "resConsumer", "rescon-{[ODn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin"},new AciPropertyMeta[]{CtxMeta, CtxTypeMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, ODnMeta, RnMeta, StatusMeta });
    }
}
