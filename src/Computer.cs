/*
 * Drives the computer paddle: each frame it moves up or down at Speed units per second toward the
 * ball's y, then clamps its own y to ±22, the same range the player paddle uses.
 */
using System;
using UnityEngine;

[Serializable]
public class Computer : MonoBehaviour
{
    public int Speed = 10;
    public GameObject ball;
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Equal heights leave the paddle still.
        if (this.ball.transform.position.y > this.transform.position.y)
        {
            this.transform.Translate(new Vector3(0, this.Speed, 0) * Time.deltaTime);
        }

        if (this.ball.transform.position.y < this.transform.position.y)
        {
            this.transform.Translate(new Vector3(0, -1 * this.Speed, 0) * Time.deltaTime);
        }

        // Clamping after the move means the paddle never ends a frame beyond ±22.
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
