/*
 * Shows an equipment's star count on one of two roots. Counts up to 40 use a row of five star
 * sprites, and larger counts use an "x N" label; the root not in use is switched off.
 */
using UnityEngine;

public class EquipmentStarRoot : MonoBehaviour {

    public GameObject fiveStarVersionRoot;
    public UISprite[] stars;
    public GameObject starNumVersionRoot;
    public UILabel starNumLabel;
    public void SetStarNum(int inputStarNum)
    {
        // The label form is used only when the count is above 40 and its root exists. Otherwise
        // even a large count falls through to the five-sprite branch.
        if (inputStarNum > 40 && starNumVersionRoot != null)
        {
            if (starNumVersionRoot != null)
            {
                starNumVersionRoot.SetActive(true);
                starNumLabel.text = "x " + inputStarNum.ToString();
            }
            if (fiveStarVersionRoot != null)
            {
                fiveStarVersionRoot.SetActive(false);
            }

        }
        else
        {
            if (starNumVersionRoot != null)
            {
                starNumVersionRoot.SetActive(false);
            }

            if (fiveStarVersionRoot != null)
            {
                fiveStarVersionRoot.SetActive(true);
            }

            for (int i = 0; i < stars.Length; i++)
            {
                // Sprite k gets (n + 4 - k) / 5 with integer division, which spreads n over five
                // sprites so their levels add up to n. For n = 7 the sprites get 2, 2, 1, 1, 1.
                // The stars array needs at least five entries.
                HelperTools.SetStarSprite(stars[0], (inputStarNum + 4) / 5);
                HelperTools.SetStarSprite(stars[1], (inputStarNum + 3) / 5);
                HelperTools.SetStarSprite(stars[2], (inputStarNum + 2) / 5);
                HelperTools.SetStarSprite(stars[3], (inputStarNum + 1) / 5);
                HelperTools.SetStarSprite(stars[4], inputStarNum / 5);
            }

        }
    }



}
