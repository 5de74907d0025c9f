/*
 * Holds a set of read-only string attributes, filled from XML and written back out. LoadFromXml
 * copies each known attribute into its field and routes unknown or failing ones into xtraProperty.
 * It then creates each nested element through ClassFactory, adds it to the inherited child list
 * and loads it recursively. WriteXml emits the same attributes in the same alphabetical order and
 * then passes the child list to childWriteXml. The static metas describe each property and the
 * class as a whole, and MakeRn and MakePDn build the naming parts from remote.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class DatetimeNtpq : ManagedObject
    {

        #region PROPERTIES
        /// <summary>
        /// Holds the same single privilege that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege                        = { "admin" };
        public static readonly AciPropertyMeta DelayMeta              = new AciPropertyMeta("Delay", "delay", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta                 = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta JitterMeta             = new AciPropertyMeta("Jitter", "jitter", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta              = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta              = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta           = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OffsetMeta             = new AciPropertyMeta("Offset", "offset", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PollMeta               = new AciPropertyMeta("Poll", "poll", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ReachMeta              = new AciPropertyMeta("Reach", "reach", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RefidMeta              = new AciPropertyMeta("Refid", "refid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Remote is the only property declared with Naming access, and it is the value MakeRn
        /// substitutes into the "ntpq-{remote}" template that Meta declares.
        /// </summary>
        public static readonly AciPropertyMeta RemoteMeta             = new AciPropertyMeta("Remote", "remote", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)1, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta                 = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta             = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StratumMeta            = new AciPropertyMeta("Stratum", "stratum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TMeta                  = new AciPropertyMeta("T", "t", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TallyMeta              = new AciPropertyMeta("Tally", "tally", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta WhenMeta               = new AciPropertyMeta("When", "when", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers the class-level description: the XML element name that WriteXml uses, the rn
        /// template that MakeRn reproduces, the allowed child class names, the privilege list, and
        /// every property meta declared above, in the same alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "DatetimeNtpq",
            "datetimeNtpq",
            "ntpq-{remote}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { "FaultCounts", "FaultInst", "HealthInst", "TagAliasDelInst", "TagAliasInst", "TagInst" },
            new string[] { "admin" },
            new AciPropertyMeta[] { DelayMeta, DnMeta, JitterMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, OffsetMeta, PollMeta, ReachMeta, RefidMeta, RemoteMeta, RnMeta, StatusMeta, StratumMeta, TMeta, TallyMeta, WhenMeta }
            );

        /// <summary>
        /// No property here has a setter, so in this class these fields are assigned only by
        /// LoadFromXml. A field whose attribute never appeared stays null.
        /// </summary>
        private string childAction;
        private string delay;
        private string jitter;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string offset;
        private string poll;
        private string reach;
        private string refid;
        private string remote;
        private string stratum;
        private string t;
        private string tally;
        private string when;

        /// <summary>
        /// MarkDirty assigns this value outright. It covers only the four lowest bits, while
        /// WriteXml tests bits up to 0x20000.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;

        #endregion

        #region GETTER_SETTER
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string Delay
        {
            get
            {
                return this.delay;
            }
        }
        public string Jitter
        {
            get
            {
                return this.jitter;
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
        public string Offset
        {
            get
            {
                return this.offset;
            }
        }
        public string Poll
        {
            get
            {
                return this.poll;
            }
        }
        public string Reach
        {
            get
            {
                return this.reach;
            }
        }
        public string Refid
        {
            get
            {
                return this.refid;
            }
        }
        public string Remote
        {
            get
            {
                return this.remote;
            }
        }
        public string Stratum
        {
            get
            {
                return this.stratum;
            }
        }
        public string T
        {
            get
            {
                return this.t;
            }
        }
        public string Tally
        {
            get
            {
                return this.tally;
            }
        }
        public string When
        {
            get
            {
                return this.when;
            }
        }
        #endregion
        #region CONSTRUCTOR

        /// <summary>
        /// Leaves every field null, so the instance carries no data until LoadFromXml fills it.
        /// </summary>
        public DatetimeNtpq()
        {
        }

        /// <summary>
        /// The parent link is set first and then the object registers itself with the parent. A
        /// null pMo makes the second call throw after the first has already run.
        /// </summary>
        public DatetimeNtpq(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        #region HELPERS
        /// <summary>
        /// Replaces the whole mask with FLD_MASK0 instead of OR-ing it in, so any bits set before
        /// are dropped.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = DatetimeNtpq.FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase, and in that case nothing
        /// is added to the child list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "datetimeNtpq" as the element name, the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "datetimeNtpq", option);
        }

        /// <summary>
        /// Every attribute of this class is written only under All. Dirty writes the element and
        /// its children with no attributes, and nothing at all unless IsDirty() reports a change.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The check runs before WriteStartElement, so a skipped object leaves no empty element
            // behind and its children are not visited either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each block pairs one bit with one attribute. The inner All check runs after the bit
            // test. Under All every attribute is written even when its field is null, in which
            // case XmlWriter emits an empty value. The result is that an object that was never
            // loaded still produces a full set of attributes.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("childAction", this.childAction);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("delay", this.delay);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
            {
                if (option == WriteXmlOption.All)
                {
// dn is an inherited field, assigned here only by LoadFromXml.
w.WriteAttributeString("dn", this.dn);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("jitter", this.jitter);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000010) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("lcOwn", this.lcOwn);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000020) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("modTs", this.modTs);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000040) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("monPolDn", this.monPolDn);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000080) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("offset", this.offset);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000100) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("poll", this.poll);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000200) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("reach", this.reach);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000400) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("refid", this.refid);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000800) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("remote", this.remote);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00001000) != 0)
            {
                if (option == WriteXmlOption.All)
                {
// When rn is empty but dn is set, the regex strips the longest prefix that ends in a slash lying
// outside square brackets. The balancing group d counts open brackets, and (?(d)(?!)) rejects a
// cut point while any bracket is still open. Example: dn "sys/ntpq-[a/b]" gives "ntpq-[a/b]",
// because the slash inside the brackets is skipped. A non-empty rn is written unchanged.
w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00002000) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("status", this.status);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00004000) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("stratum", this.stratum);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00008000) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("t", this.t);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00010000) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("tally", this.tally);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00020000) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("when", this.when);
                }
            }
            // Children must follow the attributes, because XmlWriter cannot add an attribute once
            // child content has started. They are written with the same option and nested before
            // the closing tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills fields straight from attributes without validation, then loads nested elements.
        /// The reader must be positioned on this object's start element when the method is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute. Without this, a self-closing element would fall into
            // the child loop and consume nodes that follow it.
            bool bEmptyElt = r.IsEmptyElement;
            SetHandle(Acihandle);
            for (int zz = 0; zz < r.AttributeCount; zz++)
            {
                r.MoveToAttribute(zz);
                try
                {
                    // Names are compared exactly and case-sensitively. The rn branch uses dn only
                    // if the dn attribute came earlier in the element. Example: with rn="" listed
                    // before dn, rn stays empty. Any name not listed here is added to xtraProperty
                    // under its Utils.FirstCharUpper form.
                    if (r.Name == "childAction")
                        this.childAction = r.Value;
                    else if (r.Name == "delay")
                        this.delay = r.Value;
                    else if (r.Name == "dn")
                        this.dn = r.Value;
                    else if (r.Name == "jitter")
                        this.jitter = r.Value;
                    else if (r.Name == "lcOwn")
                        this.lcOwn = r.Value;
                    else if (r.Name == "modTs")
                        this.modTs = r.Value;
                    else if (r.Name == "monPolDn")
                        this.monPolDn = r.Value;
                    else if (r.Name == "offset")
                        this.offset = r.Value;
                    else if (r.Name == "poll")
                        this.poll = r.Value;
                    else if (r.Name == "reach")
                        this.reach = r.Value;
                    else if (r.Name == "refid")
                        this.refid = r.Value;
                    else if (r.Name == "remote")
                        this.remote = r.Value;
                    else if (r.Name == "rn")
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    else if (r.Name == "status")
                        this.status = r.Value;
                    else if (r.Name == "stratum")
                        this.stratum = r.Value;
                    else if (r.Name == "t")
                        this.t = r.Value;
                    else if (r.Name == "tally")
                        this.tally = r.Value;
                    else if (r.Name == "when")
                        this.when = r.Value;
                    else
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    // If the assignment or xtraProperty.Add throws, the raw value is stored
                    // through the indexer under the same transformed name. This lets a name that
                    // repeats an existing key still be recorded, and no exception leaves the loop.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would run past
            // this object.
            if (bEmptyElt)
                return;

            // Each child's own LoadFromXml consumes its nested content, so the first EndElement
            // seen at this level closes this object. Text, whitespace and comment nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its loading throws partway through.
                AciBase aciBase = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Fills the "ntpq-{0}" template with remote. Example: remote "pool1" gives "ntpq-pool1". A
        /// null remote formats as an empty string, giving "ntpq-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("ntpq-{0}", remote);
        }
        /// <summary>
        /// Returns the fixed string "sys" regardless of any field, since string.Format with no
        /// arguments returns its format unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys");
        }
        #endregion
    }
}
