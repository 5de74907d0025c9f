/*
 * Holds a record of text properties (lcOwn, modTs, monPolDn, name) whose Meta rn is the fixed
 * 'eqptcapacity' under the parent path 'sys', and moves it to and from XML. LoadFromXml stores
 * each known attribute as text, routes the rest to xtraProperty and creates a child through
 * ClassFactory for each nested element. WriteXml writes the fields back, then the children.
 * Because every field is a string, none of the known attributes undergoes a type conversion.
 * Meta's class-name array includes EqptcapacityBDEntryHist5min, whose MakePDn returns this
 * object's 'sys/eqptcapacity' path.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Web;

#pragma warning disable 0109 

namespace Calranex.Aci
{
    /// <summary>
    /// Implements the managed object that describes a summary context for endpoint size statistics.
    /// </summary>
    public class EqptcapacityEntity : ManagedObject
    {
        /// <summary>
        /// Every field is a string assigned only in LoadFromXml; Meta's rn template is the fixed
        /// 'eqptcapacity', so no field here is part of the relative name.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// Has the same value and use as in EqptcapacityBDEntryHist5min: MarkDirty assigns it to
        /// dirtyMask0 as a whole.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        static Dictionary<string, int> propertyIndex;

        public EqptcapacityEntity()
        {
        }

        /// <summary>
        /// pMo must not be null; the parent is recorded first, and then this object is added to
        /// pMo's managed objects.
        /// </summary>
        public EqptcapacityEntity(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 so IsDirty can report this object for a Dirty-option
        /// write.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0= FLD_MASK0;
        }

        #region Properties
        /// <summary>
        /// Gets a "childAction" of the managed object.
        /// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
        /// <summary>
        /// Gets a "lcOwn" of the managed object.
        /// </summary>
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}
        /// <summary>
        /// Gets a "modTs" of the managed object.
        /// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
        /// <summary>
        /// Gets a "monPolDn" of the managed object.
        /// </summary>
		public string MonPolDn
		{
			get
			{
				return this.monPolDn;
			}
		}
        /// <summary>
        /// Gets a "name" of the managed object.
        /// </summary>
		public string Name
		{
			get
			{
				return this.name;
			}
		}

        #endregion

        #region Add/Remove Child
        /// <summary>
        /// Add child object to the managed object.
        /// Use this method to add APIC object that aren't covered by <see cref="AddChild(ManagedObject)"/>.
        /// </summary>
        /// <param name="mo">Child object to add.</param>
        public void AddChild(ManagedObject mo)
        {
            // Only appends to child, with no duplicate check; the child's parent is not set,
            // unlike constructing it with this object as pMo.
            this.child.Add((AciBase)mo);
        }

        #endregion 
        #region Xml

        /// <summary>
        /// Write properties of the ManagedObject in XML format.
        /// </summary>
        /// <param name="w">XmlWriter object for a used XML format.</param>
        /// <param name="option">Indicates to write properties or to write a class name of ManagedObject.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityEntity", option);
        }

        /// <summary>
        /// Write properties of the ManagedObject in XML format.
        /// </summary> 
        /// <param name="w">XmlWriter object for a used XML format.</param>
        /// <param name="localName">Specifies the name of an element.</param> 
        /// <param name="option">Indicates to write properties or to write a class name of ManagedObject.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing, so its children are skipped
            // too, even if they are dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
	            return ;
            
            w.WriteStartElement(localName);
            
            // Only the All option writes attributes, and strings that were never loaded are
            // written as empty values.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("monPolDn", monPolDn);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("name", name);
            
            // Uses the same rn fallback as EqptcapacityBDEntryHist5min; for dn 'sys/eqptcapacity'
            // and an empty rn it writes 'eqptcapacity'.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);


            childWriteXml(w, option);
            
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attributes are visited, since afterwards IsEmptyElement
            // would describe an attribute node instead of the element.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
					// Every named case is a plain string assignment, so no XmlConvert parsing
					// happens for these attributes.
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
					
					case "monPolDn":
                    monPolDn = r.Value;
					break;
					
					case "name":
                    name = r.Value;
					break;
					
					case "rn":
                    // The fallback uses dn only if the dn attribute was read earlier on the
                    // element; an empty rn that precedes dn stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
					
					case "status":
                    status = r.Value;
					break;
					
						default:
							// Unknown attributes, such as any added on the server side later, are
							// kept as text under the name passed through Utils.FirstCharUpper.
							this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception)
				{
					// Reached if anything in the switch throws, for instance the default branch's
					// Add; the text is then stored through the indexer, which assigns instead of
					// adding.
					this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;                    
				} 
            }

            if (isEmpty) return;

            // Each nested element becomes a child created by ClassFactory from its name and loaded
            // with the same handle; the loop returns at this element's own end tag.
            while (r.Read())
            {
		    
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #endregion
        
			/// <summary>
			/// Fixed parent path; combined with the Meta rn 'eqptcapacity' it gives
			/// 'sys/eqptcapacity', the string EqptcapacityBDEntryHist5min.MakePDn returns.
			/// </summary>
			public string MakePDn() // called from parent
			{
				return string.Format("sys");
			}

        #region ExplicitChildrenControll

        #endregion

        #region ArrangeManagedObjectPropertyMp
        /// <summary>Access privilege for this managed object type.</summary>
        public static string [] AccessPrivilege = {"admin"};
        /// <summary>
        /// Unlike EqptcapacityBDEntryHist5min, no property here uses AccessType.Naming; name and
        /// status are ReadWrite and the other five are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,  256, null, new string[] {},  new string[] {"0-4294967295"});
        /// <summary>
        /// lcOwn lists six values: defaultValue, implicit, local, policy, replica and
        /// resolveOnBehalf.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[] {"defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf"},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",  "never"},  new string[] {"0-4294967295"});
        /// <summary>
        /// monPolDn carries the same 0 and 256 arguments as DnMeta and RnMeta.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,  256, null, new string[] {},  new string[] {"0-4294967295"});
        /// <summary>
        /// name allows up to 64 characters drawn from letters, digits, '-', '.', ':' and '_', and
        /// the empty string also fits the pattern.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,  256, null, new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},  new string[] {"0-4294967295"});

        /// <summary>
        /// The class-name array has 83 entries: for each of the BDEntry, L2Entry, L3Entry,
        /// McastEntry and PolEntry prefixes, eight interval suffixes with and without Hist, which
        /// makes 80, plus FaultCounts, FaultInst and HealthInst.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityEntity", "eqptcapacityEntity", "eqptcapacity", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {"EqptcapacityBDEntry15min",  "EqptcapacityBDEntry1d",  "EqptcapacityBDEntry1h",  "EqptcapacityBDEntry1mo",  "EqptcapacityBDEntry1qtr",  "EqptcapacityBDEntry1w",  "EqptcapacityBDEntry1year",  "EqptcapacityBDEntry5min",  "EqptcapacityBDEntryHist15min",  "EqptcapacityBDEntryHist1d",  "EqptcapacityBDEntryHist1h",  "EqptcapacityBDEntryHist1mo",  "EqptcapacityBDEntryHist1qtr",  "EqptcapacityBDEntryHist1w",  "EqptcapacityBDEntryHist1year",  "EqptcapacityBDEntryHist5min",  "EqptcapacityL2Entry15min",  "EqptcapacityL2Entry1d",  "EqptcapacityL2Entry1h",  "EqptcapacityL2Entry1mo",  "EqptcapacityL2Entry1qtr",  "EqptcapacityL2Entry1w",  "EqptcapacityL2Entry1year",  "EqptcapacityL2Entry5min",  "EqptcapacityL2EntryHist15min",  "EqptcapacityL2EntryHist1d",  "EqptcapacityL2EntryHist1h",  "EqptcapacityL2EntryHist1mo",  "EqptcapacityL2EntryHist1qtr",  "EqptcapacityL2EntryHist1w",  "EqptcapacityL2EntryHist1year",  "EqptcapacityL2EntryHist5min",  "EqptcapacityL3Entry15min",  "EqptcapacityL3Entry1d",  "EqptcapacityL3Entry1h",  "EqptcapacityL3Entry1mo",  "EqptcapacityL3Entry1qtr",  "EqptcapacityL3Entry1w",  "EqptcapacityL3Entry1year",  "EqptcapacityL3Entry5min",  "EqptcapacityL3EntryHist15min",  "EqptcapacityL3EntryHist1d",  "EqptcapacityL3EntryHist1h",  "EqptcapacityL3EntryHist1mo",  "EqptcapacityL3EntryHist1qtr",  "EqptcapacityL3EntryHist1w",  "EqptcapacityL3EntryHist1year",  "EqptcapacityL3EntryHist5min",  "EqptcapacityMcastEntry15min",  "EqptcapacityMcastEntry1d",  "EqptcapacityMcastEntry1h",  "EqptcapacityMcastEntry1mo",  "EqptcapacityMcastEntry1qtr",  "EqptcapacityMcastEntry1w",  "EqptcapacityMcastEntry1year",  "EqptcapacityMcastEntry5min",  "EqptcapacityMcastEntryHist15min",  "EqptcapacityMcastEntryHist1d",  "EqptcapacityMcastEntryHist1h",  "EqptcapacityMcastEntryHist1mo",  "EqptcapacityMcastEntryHist1qtr",  "EqptcapacityMcastEntryHist1w",  "EqptcapacityMcastEntryHist1year",  "EqptcapacityMcastEntryHist5min",  "EqptcapacityPolEntry15min",  "EqptcapacityPolEntry1d",  "EqptcapacityPolEntry1h",  "EqptcapacityPolEntry1mo",  "EqptcapacityPolEntry1qtr",  "EqptcapacityPolEntry1w",  "EqptcapacityPolEntry1year",  "EqptcapacityPolEntry5min",  "EqptcapacityPolEntryHist15min",  "EqptcapacityPolEntryHist1d",  "EqptcapacityPolEntryHist1h",  "EqptcapacityPolEntryHist1mo",  "EqptcapacityPolEntryHist1qtr",  "EqptcapacityPolEntryHist1w",  "EqptcapacityPolEntryHist1year",  "EqptcapacityPolEntryHist5min",  "FaultCounts",  "FaultInst",  "HealthInst"},  new string [] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta});

        #endregion

    }
}
#pragma warning restore 0109 
