/*
 * Holds plain value objects for employee figures. CMitarbeiterProperties keeps current and
 * previous-year (VJ) hours and costs and derives differences and percentages from them on every
 * read. Each percentage returns 0 when its divisor is 0, because decimal division by zero throws.
 * CMitarbeiterPropertiesErloese keeps per-employee revenue as double, and CPlanungSummenProperties
 * keeps monthly planning totals. The last two have an add method that callers use to fold several
 * rows into one running total.
 */
namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
  #region CMitarbeiterProperties

  public class CMitarbeiterProperties
  {
    public bool IsAusgeschieden;
    public long KanzID, Nr;
    public decimal StundenErfasst, StundenVerrechnet;
    public decimal KostenErfasst, KostenVerrechnet;
    public decimal StundenErfasst_VJ, StundenVerrechnet_VJ;
    public decimal KostenErfasst_VJ, KostenVerrechnet_VJ;
    /// <summary>
    /// Starts as an empty string so the Name2 getter can read Length before any name is assigned.
    /// </summary>
    private string _name = "";
    private string _name2 = "";

    #region Public Properties
    public string Name
    {
      set { _name = value; }
      get
      {
        return _name;
      }
    }

    public string Name2
    {
      set { _name2 = value; }
      get
      {
        string sResult = _name2;
        // An empty second name falls back to Name, e.g. Name "Meier" with Name2 unset reads back
        // as "Meier".
        if (_name2.Length == 0)
          sResult = _name;
        return sResult;
      }
    }

    /// <summary>
    /// Liefert die Abweichung: Zeitsaldo (dieses laufende - VJ)
    /// </summary>
    public decimal StundenErfasst_Delta 
    { 
      get 
      { 
        // Difference in hours, not in percent; e.g. 120 recorded now and 100 in the VJ gives 20.
        return this.StundenErfasst - this.StundenErfasst_VJ; 
      } 
    }

    /// <summary>
    /// Liefert die Abweichung der Stundenerfassung (dieses laufende + VJ) 1/1..dato
    /// vom Vorjahr dieses Mitarbeiters gesamter Zeitraum
    /// </summary>
    public decimal StundenErfasst_Prozent_VJ_GesamterZeitraum 
    { 
      get 
      {
        decimal dPro = 0;
        // With no VJ hours there is no base to compare against, so 0 is returned.
        if (this.StundenErfasst_VJ == 0) 
          return dPro;
        // This is a ratio, not a deviation: 120 now over 100 VJ gives 120, and 100 means
        // unchanged.
        dPro = (this.StundenErfasst / this.StundenErfasst_VJ) * 100;
        return dPro; 
      } 
    }
    /// <summary>
    /// Liefert die Abweichung der Stundenerfassung (dieses laufende + VJ) 1/1..dato
    /// vom Vorjahr dieses Mitarbeiters vergleichbarer Zeitraum
    /// </summary>
    public decimal StundenErfasst_Prozent_VJ_GleicherZeitraum
    {
      get
      {
        decimal dPro = 0;
        if (this.StundenErfasst_VJ == 0)
          return dPro;
        // Uses the delta, so 120 now and 100 VJ gives (20 / 100) * 100 = 20; unlike the ratio
        // above, 0 here means unchanged. The value is not rounded.
        dPro = (this.StundenErfasst_Delta / this.StundenErfasst_VJ) * 100;
        return dPro;
      }
    }
    
    /// <summary>
    /// Liefert den Anteil der verrechneten relativ
    /// zur ERfassung dieses Mitarbeiters
    /// </summary>
    public decimal StundenVerrechnet_Anteil_Prozent 
    { 
      get 
      {
        decimal dPro = 0;
        if (this.StundenErfasst == 0) 
          return dPro;
        // Billed share of recorded hours, e.g. 80 billed of 100 recorded gives 80.
        dPro = (this.StundenVerrechnet / this.StundenErfasst) * 100;
        return dPro; 
      } 
    }
    
    /// <summary>
    /// Liefert den Anteil der verrechneten relativ
    /// zur Erfassung im Vorjahr dieses Mitarbeiters
    /// </summary>
    public decimal StundenVerrechnet_Anteil_Prozent_VJ 
    { 
      get 
      {
        decimal dPro = 0;
        if (this.StundenErfasst_VJ == 0)
          return dPro;
        dPro = (this.StundenVerrechnet_VJ / this.StundenErfasst_VJ) * 100;
        return dPro;  
      } 
    }

    /// <summary>
    /// Liefert die Abweichung: Stundenverrechnet rel. (dieses laufende - VJ)
    /// </summary>
    public decimal StundenVerrechnet_Anteil_Prozent_Delta 
    { 
      get 
      { 
        // Difference in percentage points, e.g. 80 now minus 75 VJ gives 5. If either side had no
        // recorded hours, that side counts as 0.
        return this.StundenVerrechnet_Anteil_Prozent - this.StundenVerrechnet_Anteil_Prozent_VJ; 
      } 
    }

    #endregion

    /// <summary>
    /// Allgemeine Initialisierung
    /// </summary>
    private void mInit(bool _IsAusgeschieden, long lKanzID, long _Nr, string _Name,
      decimal _StundenErfasst, decimal _StundenVerrechnet,
      decimal _KostenErfasst, decimal _KostenVerrechnet)
    {
      // Shared by both constructors. It leaves every VJ field at its default 0, so after the
      // shorter constructor all VJ-based percentages return 0.
      this.IsAusgeschieden = _IsAusgeschieden;
      this.KanzID = lKanzID;
      this.Nr = _Nr;
      this.Name = _Name;
      this.StundenErfasst = _StundenErfasst;
      this.StundenVerrechnet = _StundenVerrechnet;
      this.KostenErfasst = _KostenErfasst;
      this.KostenVerrechnet = _KostenVerrechnet;
    }

    #region Konstruktoren

    public CMitarbeiterProperties(bool _IsAusgeschieden, long lKanzID, long _Nr, 
      string _Name, decimal _StundenErfasst, decimal _StundenVerrechnet,
      decimal _KostenErfasst, decimal _KostenVerrechnet) 
    {
      this.mInit(_IsAusgeschieden, lKanzID, _Nr, _Name, _StundenErfasst, _StundenVerrechnet,
        _KostenErfasst, _KostenVerrechnet);
    }
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="_IsAusgeschieden"></param>
    /// <param name="_Nr"></param>
    /// <param name="_Name"></param>
    /// <param name="_StundenErfasst"></param>
    /// <param name="_StundenVerrechnet"></param>
    /// <param name="_KostenErfasst"></param>
    /// <param name="_KostenVerrechnet"></param>
    public CMitarbeiterProperties(bool _IsAusgeschieden, long lKanzID, long _Nr, 
      string _Name, decimal _StundenErfasst, decimal _StundenVerrechnet,
      decimal _KostenErfasst, decimal _KostenVerrechnet,
      decimal _StundenErfasst_VJ, decimal _StundenVerrechnet_VJ, 
      decimal _KostenErfasst_VJ, decimal _KostenVerrechnet_VJ)
    {
      // The base values go through mInit first; only this constructor then fills the four VJ
      // fields.
      this.mInit(_IsAusgeschieden, lKanzID, _Nr, _Name, _StundenErfasst, _StundenVerrechnet,
        _KostenErfasst, _KostenVerrechnet);

      this.StundenErfasst_VJ = _StundenErfasst_VJ;
      this.StundenVerrechnet_VJ = _StundenVerrechnet_VJ;
      this.KostenVerrechnet_VJ = _KostenVerrechnet_VJ;
      this.KostenErfasst_VJ = _KostenErfasst_VJ;
      
    }

    #endregion

  }

  #endregion


  #region CMitarbeiterPropertiesErloese

  public class CMitarbeiterPropertiesErloese
  {
    public bool IsAusgeschieden;
    public long KanzID, Nr;
    /// <summary>
    /// Revenue is held as double here, unlike the decimal hours and costs in
    /// CMitarbeiterProperties.
    /// </summary>
    public double Erloese;
    public double Erloese_VJ;
    private string _name = "";
    private string _name2 = "";

    #region Public Properties
    public string Name
    {
        set { this._name = value; }
        get
        {
            return this._name;
        }
    }

    public string Name2
    {
        set { this._name2 = value; }
        get
        {
            string sResult = this._name2;
            if (this._name2.Length == 0)
                sResult = this._name;
            return sResult;
        }
    }

    #endregion

    #region Konstruktoren

    public CMitarbeiterPropertiesErloese(bool _IsAusgeschieden, long lKanzID, long _Nr, string _Name, 
      double _Erloese, double _Erloese_VJ)
    {
      this.IsAusgeschieden = _IsAusgeschieden;
      this.KanzID = lKanzID;
      this.Nr = _Nr;
      this.Name = _Name;
      
      this.Erloese = _Erloese;
      this.Erloese_VJ = _Erloese_VJ;
    }

    #endregion

    #region Public Methoden

    /// <summary>
    /// addet die sachwerte eines anderen mitarbeiterpropertys zu den dieses mitarbeiters
    /// für addition in den Listen.
    /// </summary>
    /// <param name="Props"></param>
    public void AddValues(CMitarbeiterPropertiesErloese Props)
    {
      // Only the two revenue fields are summed. IsAusgeschieden, KanzID, Nr and the names keep
      // this instance's values. A null argument throws NullReferenceException.
      this.Erloese += Props.Erloese;
      this.Erloese_VJ += Props.Erloese_VJ;
    }

    #endregion

  }

  #endregion


  #region CPlanungSummenProperties

  public class CPlanungSummenProperties
  {
    public long Nr; 
    public long Monat;
    public long Jahr;
    public double StdBezahlt;
    public double StdAnwesend; 
    public double StdVerrech;
    public double KostenVerrech; 
    public double PersonalKosten; 
    public double ZielUmsatz;

    /// <summary>
    /// Nr, Monat and Jahr identify the row; the six double fields are the amounts that Add
    /// accumulates.
    /// </summary>
    public CPlanungSummenProperties(long _Nr, long _Monat, long _Jahr, double _StdBezahlt,
      double _StdAnwesend, double _StdVerrech, double _KostenVerrech, double _PersonalKosten, double _ZielUmsatz)
    {
      this.Nr = _Nr;
      this.Monat = _Monat;
      this.Jahr = _Jahr;
      this.StdBezahlt = _StdBezahlt;
      this.StdAnwesend = _StdAnwesend;
      this.StdVerrech = _StdVerrech;
      this.KostenVerrech = _KostenVerrech;
      this.PersonalKosten = _PersonalKosten;
      this.ZielUmsatz = _ZielUmsatz;
    }

    /// <summary>
    /// Adds the six amount fields of tmp into this row, e.g. StdVerrech 10 + 5 gives 15. Nr, Monat
    /// and Jahr stay unchanged, so the caller chooses which row collects the total. A null tmp is
    /// ignored.
    /// </summary>
    public void Add(CPlanungSummenProperties tmp)
    {
      if (tmp != null)
      {
        this.StdBezahlt += tmp.StdBezahlt;
        this.StdAnwesend += tmp.StdAnwesend;
        this.StdVerrech += tmp.StdVerrech;
        this.KostenVerrech += tmp.KostenVerrech;
        this.PersonalKosten += tmp.PersonalKosten;
        this.ZielUmsatz += tmp.ZielUmsatz;
      }
    }
  }

  #endregion
}
