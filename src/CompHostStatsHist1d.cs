/*
 * Holds a fixed set of read-only numeric and text fields that are filled from XML by LoadFromXml
 * and written back by WriteXml. LoadFromXml walks the element's attributes into typed fields, puts
 * unknown or unparsable ones into xtraProperty, then creates a child object through ClassFactory
 * for each nested element. WriteXml emits the same attributes under the compHostStatsHist1d
 * element and then hands off to childWriteXml for the children. MakeRn rebuilds the relative name
 * from index. When rn is empty, both load and write derive it from dn with the same bracket-aware
 * regex.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci{
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    
    public partial class CompHostStatsHist1d : ManagedObject
    {
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        public CompHostStatsHist1d() :base()
        {
        }
					
	/// <summary>
	/// Links both ways: the parent reference is set first, then this object is registered among the
	/// parent's managed objects.
	/// </summary>
	public CompHostStatsHist1d(ManagedObject pMo)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	public override void MarkDirty()
	{
	    // Plain assignment rather than OR, so any other bits previously set in dirtyMask0 are
	    // cleared.
	    this.dirtyMask0 = FLD_MASK0;
	}
	
        /// <summary>
        /// childAction has no descriptor in Meta; it is filled only from the attribute of the same
        /// name, yet WriteXml emits it with the rest.
        /// </summary>
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        /// <summary>
        /// None of the properties below has a setter, and their fields are assigned only in
        /// LoadFromXml, so a fresh instance reports 0 for numbers and null for strings until
        /// loaded.
        /// </summary>
        private ushort cnt;
        public ushort Cnt 
        {
            get
            {
                return this.cnt;
            }
        }

        private ulong cpuUsageAvg;
        public ulong CpuUsageAvg 
        {
            get
            {
                return this.cpuUsageAvg;
            }
        }

        private ulong cpuUsageMax;
        public ulong CpuUsageMax 
        {
            get
            {
                return this.cpuUsageMax;
            }
        }

        private ulong cpuUsageMin;
        public ulong CpuUsageMin 
        {
            get
            {
                return this.cpuUsageMin;
            }
        }

        private ushort cpuUsageSpct;
        public ushort CpuUsageSpct 
        {
            get
            {
                return this.cpuUsageSpct;
            }
        }

        private string cpuUsageThr;
        public string CpuUsageThr 
        {
            get
            {
                return this.cpuUsageThr;
            }
        }

        private long cpuUsageTr;
        public long CpuUsageTr 
        {
            get
            {
                return this.cpuUsageTr;
            }
        }

        /// <summary>
        /// index is the naming value that MakeRn turns into the relative name.
        /// </summary>
        private ushort index;
        public ushort Index 
        {
            get
            {
                return this.index;
            }
        }

        private uint lastCollOffset;
        public uint LastCollOffset 
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        private ulong memUsageAvg;
        public ulong MemUsageAvg 
        {
            get
            {
                return this.memUsageAvg;
            }
        }

        private ulong memUsageMax;
        public ulong MemUsageMax 
        {
            get
            {
                return this.memUsageMax;
            }
        }

        private ulong memUsageMin;
        public ulong MemUsageMin 
        {
            get
            {
                return this.memUsageMin;
            }
        }

        private ushort memUsageSpct;
        public ushort MemUsageSpct 
        {
            get
            {
                return this.memUsageSpct;
            }
        }

        private string memUsageThr;
        public string MemUsageThr 
        {
            get
            {
                return this.memUsageThr;
            }
        }

        private long memUsageTr;
        public long MemUsageTr 
        {
            get
            {
                return this.memUsageTr;
            }
        }

        /// <summary>
        /// Timestamps stay as raw attribute text; LoadFromXml assigns them without parsing them or
        /// matching them against the ModTsMeta pattern.
        /// </summary>
        private string modTs;
        public string ModTs 
        {
            get
            {
                return this.modTs;
            }
        }

        private string repIntvEnd;
        public string RepIntvEnd 
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        private string repIntvStart;
        public string RepIntvStart 
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Adds without setting a parent or checking for duplicates; the cast throws
        /// InvalidCastException for an argument that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "compHostStatsHist1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under WriteXmlOption.Dirty a clean object writes nothing, not even its element or
            // its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
         	   return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so a dirty object under the Dirty
            // option gets an element with no attributes, followed only by its children. An empty
            // rn is derived from dn exactly as in LoadFromXml.
            if (option == WriteXmlOption.All)
            {w.WriteAttributeString("childAction", this.childAction);
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("cpuUsageAvg", XmlConvert.ToString(this.cpuUsageAvg));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("cpuUsageMax", XmlConvert.ToString(this.cpuUsageMax));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("cpuUsageMin", XmlConvert.ToString(this.cpuUsageMin));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("cpuUsageSpct", XmlConvert.ToString(this.cpuUsageSpct));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("cpuUsageThr", this.cpuUsageThr);
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("cpuUsageTr", XmlConvert.ToString(this.cpuUsageTr));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("dn", this.dn);
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("memUsageAvg", XmlConvert.ToString(this.memUsageAvg));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("memUsageMax", XmlConvert.ToString(this.memUsageMax));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("memUsageMin", XmlConvert.ToString(this.memUsageMin));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("memUsageSpct", XmlConvert.ToString(this.memUsageSpct));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("memUsageThr", this.memUsageThr);
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("memUsageTr", XmlConvert.ToString(this.memUsageTr));
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("modTs", this.modTs);
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }if (option == WriteXmlOption.All)
            {w.WriteAttributeString("status", this.status);
            }
            // Children come after all attributes because XmlWriter requires attributes to be
            // written before any child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
	/// <summary>
	/// Expects the reader on this object's start element. It returns either while sitting on the
	/// last attribute of an empty element or on the matching end element, and the parent's next
	/// r.Read() moves past it in both cases.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before moving to attributes, because once the reader sits on an attribute
		// IsEmptyElement no longer describes the element.
		bool isEmpty = r.IsEmptyElement;
          	// The handle is set before any attribute is read and is passed unchanged to every
          	// child.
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
					// XmlConvert rejects malformed or out-of-range text. For example cnt="70000"
					// overflows ushort and throws, so cnt keeps its old value and the text lands
					// in xtraProperty through the catch.
					case "cnt":
                       	      			this.cnt = XmlConvert.ToUInt16(r.Value);
                       				break;
					case "cpuUsageAvg":
                       	      			this.cpuUsageAvg = XmlConvert.ToUInt64(r.Value);
                       				break;
					case "cpuUsageMax":
                       	      			this.cpuUsageMax = XmlConvert.ToUInt64(r.Value);
                       				break;
					case "cpuUsageMin":
                       	      			this.cpuUsageMin = XmlConvert.ToUInt64(r.Value);
                       				break;
					case "cpuUsageSpct":
                       	      			this.cpuUsageSpct = XmlConvert.ToUInt16(r.Value);
                       				break;
					case "cpuUsageThr":
                       	      			this.cpuUsageThr = r.Value;
                       				break;
					case "cpuUsageTr":
                       	      			this.cpuUsageTr = XmlConvert.ToInt64(r.Value);
                       				break;
					// For the empty-rn derivation below to see dn, the dn attribute must come
					// before rn; otherwise this.dn still holds whatever it held before.
					case "dn":
                       	      			this.dn = r.Value;
                       				break;
					case "index":
                       	      			this.index = XmlConvert.ToUInt16(r.Value);
                       				break;
					case "lastCollOffset":
                       	      			this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                       				break;
					case "memUsageAvg":
                       	      			this.memUsageAvg = XmlConvert.ToUInt64(r.Value);
                       				break;
					case "memUsageMax":
                       	      			this.memUsageMax = XmlConvert.ToUInt64(r.Value);
                       				break;
					case "memUsageMin":
                       	      			this.memUsageMin = XmlConvert.ToUInt64(r.Value);
                       				break;
					case "memUsageSpct":
                       	      			this.memUsageSpct = XmlConvert.ToUInt16(r.Value);
                       				break;
					case "memUsageThr":
                       	      			this.memUsageThr = r.Value;
                       				break;
					case "memUsageTr":
                       	      			this.memUsageTr = XmlConvert.ToInt64(r.Value);
                       				break;
					case "modTs":
                       	      			this.modTs = r.Value;
                       				break;
					case "repIntvEnd":
                       	      			this.repIntvEnd = r.Value;
                       				break;
					case "repIntvStart":
                       	      			this.repIntvStart = r.Value;
                       				break;
					case "rn":
                       	      			// The pattern matches the longest prefix ending in "/"
                       	      			// whose square brackets balance; the d group counts open
                       	      			// brackets and the conditional fails while any remain.
                       	      			// That prefix is removed. "a/b/HDcompHostStats1d-3" gives
                       	      			// "HDcompHostStats1d-3", while "a/b-[x/y]" gives "b-[x/y]"
                       	      			// because the slash inside the brackets is skipped.
                       	      			this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                       				break;
					case "status":
                       	      			this.status = r.Value;
                       				break;
				default:
       				// Unknown attribute names are keyed by Utils.FirstCharUpper of the name; if
       				// this Add throws, the catch below stores the value through the indexer
       				// instead.
       				xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
       				break;
				}
			}
			catch (Exception)
			{
       				// Reached both for parse failures and for a failed Add; the indexer overwrites
       				// any earlier entry, so the last value for a name wins.
       				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// An empty element has no children and no end tag, so reading on would consume the
		// parent's following nodes.
		if (isEmpty)
		{
			return;
		}
		// Each child's own LoadFromXml consumes through its end element, so the next EndElement
		// seen here belongs to this object.
		while (r.Read())
		{
		   	if (r.NodeType == XmlNodeType.EndElement)
		   	{
		   		return;
		   	}
		   	// Text, whitespace and comment nodes between child elements are skipped.
		   	if (r.NodeType != XmlNodeType.Element)
		   	{
		   		continue;
		   	}
			// The child type comes only from the element name. The child is added before it loads,
			// so it stays in the list even if its loading throws.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r, Acihandle);
		}
	}

        public override string MakeRn()
        {
            // For index 3 this yields "HDcompHostStats1d-3", the same shape as the
            // "HDcompHostStats1d-{index}" template in Meta.
            return string.Format("HDcompHostStats1d-{0}", this.index.ToString());
        }

        public string MakePDn()
        {
            // Returns the constant text "None" whatever the object's state; with no arguments and
            // no braces, string.Format returns the format string unchanged.
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same single privilege as the Meta descriptor; the array is public and static
        /// and not read-only.
        /// </summary>
        public static string[] AccessPrivilege = {
        "admin",
        };
    }
}
