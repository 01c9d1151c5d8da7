/*
 * Moves the player paddle vertically from the Vertical input axis at speed units per second, then
 * clamps its y to ±22.
 */
using System;
using UnityEngine;

[Serializable]
public class Player : MonoBehaviour
{
    public int speed = 10;
    public virtual void Update()
    {
        float _translation = Input.GetAxis("Vertical") * this.speed;
        // Scaling by deltaTime keeps movement independent of frame rate.
        _translation *= Time.deltaTime;
        this.transform.Translate(0, _translation, 0);
        if (this.transform.position.y > 22)
        {
            Vector3 _newPos = this.transform.position;
            _newPos.y = 22;
            this.transform.position = _newPos;
        }

        if (this.transform.position.y < -22)
        {
            Vector3 _newPos = this.transform.position;
            _newPos.y = -22;
            this.transform.position = _newPos;
        }
    }
}
