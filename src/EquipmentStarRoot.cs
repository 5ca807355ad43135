using UnityEngine;

public class EquipmentStarRoot : MonoBehaviour {

    public GameObject fiveStarVersionRoot;
    public UISprite[] stars;
    public GameObject starNumVersionRoot;
    public UILabel starNumLabel;
    public void SetStarNum(int inputStarNum)
    {
        // Above 40 stars the row switches to a "x N" label; without a label root the five-star row
        // is used for any count.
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
                // Each star shows its own fifth of the count, rounded so earlier stars fill first.
                // Example: 7 gives 2,2,1,1,1. The results do not depend on i, so the loop body
                // only repeats the same work and always assumes five stars.
                int tempResult5 = (inputStarNum + 4) / 5;
                int tempResult4 = (inputStarNum + 3) / 5;
                int tempResult3 = (inputStarNum + 2) / 5;
                int tempResult2 = (inputStarNum + 1) / 5;


                int tempResult1 = inputStarNum / 5;

                HelperTools.SetStarSprite(stars[0], tempResult5);
                HelperTools.SetStarSprite(stars[1], tempResult4);
                HelperTools.SetStarSprite(stars[2], tempResult3);
                HelperTools.SetStarSprite(stars[3], tempResult2);
                HelperTools.SetStarSprite(stars[4], tempResult1);
            }

        }
    }



}
