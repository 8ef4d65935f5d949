/*
 * Adds to FContentPrefab a ButtonHelp list that starts empty rather than null.
 */
using UnityEngine;
using System.Collections.Generic;

public class FKiwiPrefab : FContentPrefab
{
    public List<ButtonHelp> listeBTN = new List<ButtonHelp>();
}
