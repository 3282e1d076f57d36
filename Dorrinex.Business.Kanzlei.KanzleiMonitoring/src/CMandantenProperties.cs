using System;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
  #region CMandantenProperties

  /// <summary>
  /// Key figures of one client: current, prior-year and target values for revenue, costs, expenses
  /// and hours, plus values derived from them.
  /// </summary>
  public class CMandantenProperties
  {
    /// <summary>
    /// Only mInit sets this, and always to false, so the rounding in mdRound never happens.
    /// </summary>
    private bool   bRound;

    public bool    IsAusgeschieden, IsKanzlei;
    public long    LeitManNr, KanzNummer, Nr;
    private decimal	_Erloese;
    private decimal	_Kosten;
    private decimal _Auslagen;
    private decimal _Erloese_VJ;
    private decimal _Kosten_VJ;
    private decimal _Auslagen_VJ;
    private decimal _Erloese_Ziel;
    private decimal _Kosten_Ziel;
    private decimal _Auslagen_Ziel;
    private decimal _Stunden;
    private decimal _Stunden_VJ;
    private decimal _Stunden_Ziel;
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
        string  sResult = _name2;
        // Falls back to Name when the second name is empty, so the result is empty only if both
        // are.
        if (_name2.Length == 0)
          sResult = _name;
        return sResult;
      }
    }

    /// <summary>
    /// Rundet einen decimal-Wert gemäß bRound
    /// </summary>
    /// <param name="dValue">decimal</param>
    /// <param name="lDecimals">NumberOfDecimalPlaces</param>
    /// <returns></returns>
    private decimal mdRound(decimal dValue, int lDecimals)
    {
        // With rounding, Math.Round uses banker's rounding: 2.5 becomes 2, 3.5 becomes 4.
        if (this.bRound)
          return Math.Round(dValue, lDecimals);
        
        return dValue;
    }

    public decimal Auslagen
    {
      get
      {
        return this.mdRound(_Auslagen, 0);
      }
      set { _Auslagen = value; }
    }
    public decimal Auslagen_VJ
    {
      get
      {
        return this.mdRound(_Auslagen_VJ, 0);
      }
      set { _Auslagen_VJ = value; }
    }
    public decimal Stunden
    {
      get
      { 
        return _Stunden; 
      }
      set { _Stunden = value; }
    }

    private const int mlDIGITS_VALUE = 0;
    private const int mlDIGITS_PERCENT = 1;

    public decimal Stunden_VJ
    {
      get
      {
        return _Stunden_VJ;
      }
      set { _Stunden_VJ = value; }
    }
    public decimal Erloese
    {
      get
      {
        return this.mdRound(_Erloese, 0);
      }
      set { _Erloese = value; }
    }
    public decimal Kosten
    {
      get
      {
        return this.mdRound(_Kosten, 0); 
      }
      set { _Kosten = value; }
    }
    public decimal Erloese_VJ
    {
      get
      {
        return this.mdRound(_Erloese_VJ, 0); 
      }
      set { _Erloese_VJ = value; }
    }
    public decimal Erloese_Delta
    {
      get
      {
        return this.mdRound(this.Erloese - this.Erloese_VJ, 0);
      }
    }

    private bool ShowDB = true;
    private bool ShowProzent = true;

    /// <summary>
    /// Liefert die Abweichung der Umsätze (dieses laufende + VJ) 1/1..dato
    /// vom Vorjahr aller Mandanten gesamt
    /// </summary>
    public decimal Erloese_Prozent_VJ_GesamterZeitraum
    {
      get
      {
        decimal dPro = 0;
        if (!this.ShowProzent)
          return dPro;
        if (this.Erloese_VJ == 0)
          return dPro;
        // Ratio, not difference: revenue 110 against 100 in the prior year gives 110.0.
        dPro = this.mdRound((this.Erloese / this.Erloese_VJ) * 100, 1);
        return dPro;
      }
    }

    /// <summary>
    /// Liefert die Abweichung der Umsätze (dieses laufende + VJ) 1/1..dato
    /// vom Vorjahr aller Mandanten gleichen Zeitraum
    /// </summary>
    public decimal Erloese_Prozent_VJ_GleicherZeitraum
    {
      get
      {
        decimal dPro = 0;
        if (!this.ShowProzent)
          return dPro;
        if (this.Erloese_VJ == 0)
          return dPro;
        // Percent change: revenue 110 against 100 gives 10.0, revenue 90 gives -10.0.
        dPro = this.mdRound((this.Erloese_Delta / this.Erloese_VJ) * 100, 1);
        return dPro;
      }
    }

    public decimal Kosten_VJ
    {
      get
      {
        return this.mdRound(_Kosten_VJ, 0); 
      }
      set { _Kosten_VJ = value; }
    }

    /// <summary>
    /// Liefert den Deckungs-Beitrag (DB) dieses Mandanten
    /// von 1/1..dato
    /// </summary>
    public decimal DB
    {
      get
      {
        decimal dDB = 0;
        if (!this.ShowDB)
          return dDB;
        
        dDB = this.mdRound((this.Erloese - this.Kosten), 0);

        return dDB;
      }
    }

    /// <summary>
    /// Liefert den Deckungs-Beitrag (DB) dieses Mandanten
    /// im Vorjahr von 1/1..dato
    /// </summary>
    public decimal DB_VJ
    {
      get
      {
        decimal dDB = 0;
        if (!this.ShowDB)
          return dDB;
        dDB = this.mdRound((this.Erloese_VJ - this.Kosten_VJ), 0);

        return dDB;
      }
    }

    /// <summary>
    /// Liefert den Anteil der absoluten Kosten an den absoluten Erlösen
    /// </summary>
    public decimal Kosten_Anteil_Prozent
    {
      get
      {
        decimal dPro = 0;

        if (!this.ShowProzent)
          return dPro;
        if (this.Erloese == 0)
          return dPro;
        
        dPro = this.mdRound((this.Kosten / this.Erloese) * 100, 1);
        return dPro;
      }
    }

    /// <summary>
    /// Liefert den Anteil der absoluten Kosten an den absoluten Erlösen fürs VJ
    /// </summary>
    public decimal Kosten_Anteil_Prozent_VJ
    {
      get
      {
        decimal dPro = 0;

        if (!this.ShowProzent)
          return dPro;
        if (this.Erloese_VJ == 0)
          return dPro;
        
        dPro = this.mdRound((this.Kosten_VJ / this.Erloese_VJ) * 100, 1);
        return dPro;
      }
    }


    /// <summary>
    /// Liefert die Abweichung der Kostenanteile am Umsatz zum Vorjahr für diesen Mandanten (relative Abweichung)
    /// </summary>
    public decimal Kosten_Anteil_Prozent_Delta
    {
      get
      {
        return this.Kosten_Anteil_Prozent - this.Kosten_Anteil_Prozent_VJ;
      }
    }


    /// <summary>
    /// Liefert die Abweichung des Deckungsbeitrags dieses
    /// Mandanten zum Vorjahr von 1/1..dato in Prozent
    /// </summary>
    public decimal DB_Prozent_VJ
    {
      get
      {
        decimal dPro = 0;
        if (!this.ShowProzent)
          return dPro;
        if (this.DB_VJ == 0)
          return dPro;
        // Not rounded, unlike the other percentage values; a negative prior-year margin flips the
        // sign.
        dPro = (this.DB / this.DB_VJ) * 100;
        return dPro;
      }
    }

    /// <summary>
    /// Liefert die absolute Abweichung des Deckungsbeitrags dieses
    /// Mandanten zum Vorjahr von 1/1..dato
    /// </summary>
    public decimal DB_Abweichung
    {
      get
      {
        return this.DB - this.DB_VJ;
      }
    }

    #region Plandaten

    public decimal Erloese_Ziel
    {
      get
      {
        return this.mdRound(_Erloese_Ziel, 0);
      }
      set { _Erloese_Ziel = value; }
    }
    public decimal Kosten_Ziel
    {
      get
      {
        return this.mdRound(_Kosten_Ziel, 0);
      }
      set { _Kosten_Ziel = value; }
    }
    public decimal Auslagen_Ziel
    {
      get
      {
        return this.mdRound(_Auslagen_Ziel, 0);
      }
      set { _Auslagen_Ziel = value; }
    }

    public decimal Stunden_Ziel
    {
      get
      {
        return this.mdRound(_Stunden_Ziel, 0);
      }
      set { _Stunden_Ziel = value; }
    }
    public decimal DB_Ziel
    {
      get
      {
        decimal dDB = 0;
        if (!this.ShowDB)
          return dDB;

        dDB = this.mdRound((this.Erloese_Ziel - this.Kosten_Ziel), 0);

        return dDB;
      }
    }
    #endregion

    #region Rendite und Stundensatz

    /// <summary>
    /// Liefert die Rendite für einen Mandanten in Prozent
    /// 
    /// der Deckungsbeitrag wird im Verhältnis zu den absoluten Einnahmen berechnet 
    /// </summary>
    public decimal Rendite_Prozent
    {
      get
      {
        return Static.gdGetPercent(this.DB, this.Erloese);
      }
    }

    /// <summary>
    /// Liefert die Rendite für einen Mandanten des VJ in Prozent
    /// 
    /// der Deckungsbeitrag wird im Verhältnis zu den absoluten Einnahmen berechnet 
    /// </summary>
    public decimal Rendite_Prozent_VJ
    {
      get
      {
        return Static.gdGetPercent(this.DB_VJ, this.Erloese_VJ);
      }
    }

    /// <summary>
    /// Liefert die Rendite für einen Mandanten (Ziel) in Prozent
    /// 
    /// der Deckungsbeitrag wird im Verhältnis zu den absoluten Einnahmen berechnet 
    /// </summary>
    public decimal Rendite_Prozent_Ziel
    {
      get
      {
        return Static.gdGetPercent(this.DB_Ziel, this.Erloese_Ziel);
      }
    }

    public decimal StdSatz
    {
      get
      {
        decimal dSatz = 0;
        if (this.Stunden != 0)
          dSatz = this.Erloese / this.Stunden;
        return dSatz; ;
      }
    }

    public decimal StdSatz_VJ
    {
      get
      {
        decimal dSatz = 0;
        if (this.Stunden_VJ != 0)
          dSatz = this.Erloese_VJ / this.Stunden_VJ;
        return dSatz; ;
      }
    }

    public decimal StdSatz_Ziel
    {
      get
      {
        decimal dSatz = 0;
        if (this.Stunden_Ziel != 0)
          dSatz = this.Erloese_Ziel / this.Stunden_Ziel;
        return dSatz; ;
      }
    }
    
    #endregion

    #endregion
    /// <summary>
    /// mInit
    /// 
    /// Allgemeinde Initialisierung
    /// </summary>
    /// <param name="_bRound">boolean, Rundung ja/nein</param>
    /// <param name="_IsAusgeschieden"></param>
    /// <param name="_IsKanzlei"></param>
    /// <param name="lKanzNummer"></param>
    /// <param name="_Nr"></param>
    /// <param name="_Name"></param>
    /// <param name="_Erloese"></param>
    /// <param name="_Kosten"></param>
    private void mInit(bool _bRound, bool _IsAusgeschieden, bool _IsKanzlei, long lKanzNummer, long _Nr, 
      string _Name, decimal _Erloese, decimal _Kosten)
    {
      // The rounding argument is ignored here.
      this.bRound = false;
      this.IsAusgeschieden = _IsAusgeschieden;
      this.IsKanzlei = _IsKanzlei;
      this.KanzNummer = lKanzNummer;
      this.Nr = _Nr;
      this.Name = _Name;
      this.Erloese = _Erloese;
      this.Kosten = _Kosten;
    }

    /// <summary>
    /// mInit2
    /// 
    /// applies mInit
    /// </summary>
    /// <param name="_bRound">boolean, Rundung ja/nein</param>
    /// <param name="_IsAusgeschieden"></param>
    /// <param name="_IsKanzlei"></param>
    /// <param name="lKanzID"></param>
    /// <param name="_Nr"></param>
    /// <param name="_Name"></param>
    /// <param name="_Erloese"></param>
    /// <param name="_Kosten"></param>
    /// <param name="_Erloese_VJ"></param>
    /// <param name="_Kosten_VJ"></param>
    private void mInit2(bool _bRound, bool _IsAusgeschieden, bool _IsKanzlei, long lKanzID, long _Nr, 
      string _Name, decimal _Erloese, decimal _Kosten, decimal _Erloese_VJ, decimal _Kosten_VJ)
    {
      this.mInit(_bRound, _IsAusgeschieden, _IsKanzlei, lKanzID, _Nr, _Name, _Erloese, _Kosten);

      this.Erloese_VJ = _Erloese_VJ;
      this.Kosten_VJ = _Kosten_VJ;
    }


    #region Konstruktoren
    
    public CMandantenProperties(bool _bRound, bool _IsAusgeschieden, bool _IsKanzlei, long lKanzID, 
      long _Nr, string _Name, decimal _Erloese, decimal _Kosten)
    {
      this.mInit(_bRound, _IsAusgeschieden, _IsKanzlei, lKanzID, _Nr, _Name, _Erloese, _Kosten);
    }

    public CMandantenProperties(bool _bRound, bool _IsAusgeschieden, bool _IsKanzlei, long lKanzID, 
      long _Nr, string _Name, decimal _Erloese, decimal _Kosten, decimal _Erloese_VJ, decimal _Kosten_VJ)
    {
      this.mInit2(_bRound, _IsAusgeschieden, _IsKanzlei, lKanzID, _Nr, _Name, _Erloese, _Kosten, 
        _Erloese_VJ, _Kosten_VJ);
    }


    public CMandantenProperties(bool _bRound, bool _IsAusgeschieden, bool _IsKanzlei, long lKanzID, 
      long _Nr, string _Name, decimal _Erloese, decimal _Kosten, decimal _Erloese_VJ, decimal _Kosten_VJ, 
      bool _ShowDB, bool _ShowProzent)
    {
      mInit2(_bRound, _IsAusgeschieden, _IsKanzlei, lKanzID, _Nr, _Name, _Erloese, _Kosten, 
        _Erloese_VJ, _Kosten_VJ);

      this.ShowDB = _ShowDB;
      this.ShowProzent = _ShowProzent;
    }

    #endregion


    #region public functions

    /// <summary>
    /// addet die sachwerte eines anderen mandantenpropertys zu den dieses mandanten
    /// für addition in den Listen.
    /// </summary>
    /// <param name="oProps"></param>
    public void AddValues(CMandantenProperties oProps)
    {
      // Only revenue and costs of both years are summed; expenses, hours, targets and the name
      // stay as they are.
      this.Erloese += oProps.Erloese;
      this.Erloese_VJ += oProps.Erloese_VJ;

      this.Kosten += oProps.Kosten;
      this.Kosten_VJ += oProps.Kosten_VJ;
    }

    #endregion
  }

  #endregion

}
