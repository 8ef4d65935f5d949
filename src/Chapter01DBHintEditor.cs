//---------------------------------------------------------------------------
//
//  TO USE THIS CLASS, ADD YOUR Google2uDBHintEditor as a Satchel custom editor
//
//---------------------------------------------------------------------------

#if UNITY_EDITOR
using UnityEngine;
using UnityEditor;
using Google2u;


// This database was of type Generic

[CustomSatchelEditor(typeof(global::Google2u.Chapter01))]
public class Chapter01DBHintEditor : AbstractSatchelEditor {



        public override void OnInspectorGUI()
        {
         
            
            EditorGUILayout.HelpBox(
                
                "[ ] operator - returns column by column order {fr, en, es, pl, pt, it}\n\n" 
                
                 +

                "GetStringDataByIndex( 0 )\t return the { fr } values\n" 
                
                +

                "GetStringDataByIndex( 1 )\t return the { en } values\n" 
                
                +

                "GetStringDataByIndex( 2 )\t return the { es } values\n" 
                
                +

                "GetStringDataByIndex( 3 )\t return the { pl } values\n" 
                
                +

                "GetStringDataByIndex( 4 )\t return the { pt } values\n" 
                
                +

                "GetStringDataByIndex( 5 )\t return the { it } values\n" 
                
                +

                "\nGetStringDataByIndex( \"fr\" )\t return the { fr } values\n" 
                
                +

                "GetStringDataByIndex( \"en\" )\t return the { en } values\n" 
                
                +

                "GetStringDataByIndex( \"es\" )\t return the { es } values\n" 
                
                +

                "GetStringDataByIndex( \"pl\" )\t return the { pl } values\n" 
                
                +

                "GetStringDataByIndex( \"pt\" )\t return the { pt } values\n" 
                
                +

                "GetStringDataByIndex( \"it\" )\t return the { it } values\n" 
                
                ,MessageType.Warning
                
            );
            
            

        }
}
#endif
