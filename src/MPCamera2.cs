/*
 * Each frame, centres the orthographic camera between two players and sizes it so both stay in
 * view, never below minSizeY.
 */
using System.Diagnostics;
using System.Linq;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class MPCamera2 : MonoBehaviour {
    public Transform player1;
    public Transform player2;
    public float minSizeY = 5f;
 
    void SetCameraPos() {
        Vector3 pos = (player1.position + player2.position) * 0.5f;
        camera.transform.position = new Vector3(pos.x, pos.y, camera.transform.position.z);
    }
 
    void SetCameraSize() {
        // Set orthogonal size according to player1&2's positions
        float minY = minSizeY * Screen.width / Screen.height;
        float spanX = Mathf.Abs(player1.position.x - player2.position.x) * 0.5f;
        float spanY = Mathf.Abs(player1.position.y - player2.position.y) * 0.5f;
        float minX = Mathf.Max(spanX, minY);
        // minY is a half-width; e.g. at 1600x900, players 20 apart in x: minX=10, size=max(0,
        // 5.625, 5)=5.625.
        camera.orthographicSize = Mathf.Max(spanY,
            minX * Screen.height / Screen.width, minSizeY);
    }
 
    void Update() {
        SetCameraPos();
        SetCameraSize();
    }
}
