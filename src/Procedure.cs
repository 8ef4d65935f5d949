using System.Collections.Generic;
﻿using UnityEngine;
﻿using System.Runtime.Serialization.Formatters.Binary;

﻿public class Procedure
{
    public string nom = string.Empty;
    public bool etat;
    public Procedure(string NAME)
    {        
        this.nom = NAME;
        etat = false;
        liste.Add(this);
    }
    public void terminer(bool withMSG=true)
    {
        if (etat)
        {            
            etat = false;
            if(withMSG) MSG.affMultiple(nom + " : "+MSG.GetWord("procedure")+" " + MSG.GetWord("terminer"), MSGcolor.blue);
        }    
    }
    public void initialiser()
    {
        if (!etat)
        {            
            etat = true;
            MSG.affMultiple(nom + " : "+ MSG.GetWord("procedure") + " " + MSG.GetWord("init"), MSGcolor.blue);
        }
    }
    public void stopper(bool withMSG=true)
    {
        if (etat)
        {            
            etat = false;
            if(withMSG) MSG.affMultiple(nom + " : "+ MSG.GetWord("procedure") + " " + MSG.GetWord("annuler"), MSGcolor.blue);
        }    
    }
    public void msg_deja_init()
    {
        MSG.affMultiple(nom + " : "+ MSG.GetWord("procedure") + " " + MSG.GetWord("deja") + " " + MSG.GetWord("init"), MSGcolor.blue);
    }
    public void msg_pas_init()
    {
        MSG.affMultiple(nom + " : "+ MSG.GetWord("procedure") + " " + MSG.GetWord("noinit"), MSGcolor.grey);
    }
    public string stringEnCours()
    {
        return nom + " : "+ MSG.GetWord("procedure") + " " + MSG.GetWord("enCours");
    }
	public static List< Procedure > liste = new List< Procedure >();
    public bool isActivated()
    {
        return this.etat;
    }
}
