/*
 * Central sound player, reached by other scripts through GameObject.Find("BGM_cont"). Each method
 * loads a clip from Resources under BGM/song or BGM/effect and plays it on one of four
 * AudioSources. main_sound carries background music and award stingers, extra_sound carries button
 * and small effects, extra_sound_2 carries result sounds, and effect_sound carries bell sounds. A
 * source plays one clip at a time, so a new clip on it takes over from the old one. An effect sent
 * to main_sound replaces the running music.
 */
using UnityEngine;

public partial class audio_controll : MonoBehaviour
{
    void Start()
    {
    }

    public void title_sound()
    {
        // The slower 0.8 pitch is kept until main_song sets 1.1. shop_song, pdu_song and
        // concept_song leave the pitch as they find it.
        if (GameObject.Find("ENDING(Clone)"))
        {
            main_sound.GetComponent<AudioSource>().pitch = 0.8f;
        }

        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/Title_song");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void main_song()
    {
        main_sound.GetComponent<AudioSource>().pitch = 1.1f;

        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/Main_song");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void shop_song()
    {
        // Compares asset references against a fresh Resources.Load of the same path. If the shop
        // song is already assigned, the call returns without restarting the track, whether or not
        // it is currently playing.
        if (main_sound.GetComponent<AudioSource>().clip == Resources.Load<AudioClip>("BGM/song/shop_song"))
        {
            return;
        }

        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/shop_song");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void pdu_song()
    {
        if (main_sound.GetComponent<AudioSource>().clip == Resources.Load<AudioClip>("BGM/song/pdu_song"))
        {
            return;
        }

        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/pdu_song");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void concept_song()
    {
        // The concept is reloaded from PlayerPrefs into Producing_controll's static field on each
        // call.
        Producing_controll.concetp_string = PlayerPrefs.GetString("concetp_string", string.Empty);

        // An empty concept falls back to the cool song. A value matching none of the four names
        // keeps the current clip, and the Play below restarts it.
        if (Producing_controll.concetp_string == string.Empty)
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/cool_song");
        }
        if (Producing_controll.concetp_string == "COOL")
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/cool_song");
        }
        if (Producing_controll.concetp_string == "CUTE")
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/cute_song");
        }
        if (Producing_controll.concetp_string == "PRETTY")
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/pretty_song");
        }
        if (Producing_controll.concetp_string == "SEXY")
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/sexy_song");
        }
        
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void yeah()
    {
        // While COMPANY_LOGO exists, the cheer plays on main_sound in place of the music.
        // Otherwise it plays on extra_sound_2, leaving the music running.
        if (GameObject.Find("COMPANY_LOGO"))
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/yeah");
            main_sound.GetComponent<AudioSource>().Play();
            return;
        }
        else
        {
            extra_sound_2.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/yeah");
            extra_sound_2.GetComponent<AudioSource>().Play();
            return;
        }
    }

    public void btn_1()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/btn_1");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void btn_2()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/btn_2");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void btn_3()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/btn_3");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void Increase_bell_1()
    {
        bool i = true;
        // Plays on effect_sound, apart from the button clicks on extra_sound.
        if (GameObject.Find("CASTING(Clone)") == i || GameObject.Find("GACHA(Clone)") == i)
        {
            effect_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Increase_bell_1");
            effect_sound.GetComponent<AudioSource>().Play();
        }
        else
        {
            effect_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Increase_bell_1");
            effect_sound.GetComponent<AudioSource>().Play();
        }
    }
    public void notifi()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/notifi");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void door_bell()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/door_bell");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void cha_ching()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Chaching");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void cheering()
    {
        // Same clip as yeah, but played on extra_sound.
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/yeah");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void cheer_again()
    {
        // Only clears extra_sound's clip; it loads and plays nothing.
        extra_sound.GetComponent<AudioSource>().clip = null;
    }
    public void eatting()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/eatting");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void levelup()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/levelup");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void train()
    {
        effect_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Increase_bell_2");
        // The pitch rises by speed_buff_f on every call and nothing here resets it. With a buff of
        // 0.1, a pitch starting at 1.0 becomes 1.1, then 1.2, and so on.
        effect_sound.GetComponent<AudioSource>().pitch += schedule_controll.speed_buff_f;
        effect_sound.GetComponent<AudioSource>().Play();
    }
    public void cat()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Cat");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void bird()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/bird");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void success()
    {
        // success and fail share extra_sound_2, so each replaces the other.
        extra_sound_2.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/success");
        extra_sound_2.GetComponent<AudioSource>().Play();
    }
    public void fail()
    {
        extra_sound_2.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/fail");
        extra_sound_2.GetComponent<AudioSource>().Play();
    }
    public void coin()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/coin");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void shoot()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/shoot");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void award()
    {
        // The award sounds replace the background music on main_sound. A later shop_song or
        // pdu_song then reloads its track, because the assigned clip differs.
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/award");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void award_drum()
    {
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/award_drum");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void award_3()
    {
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/award_3");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void bbangbba()
    {
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/bbangbba");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void woop()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Woop");
        extra_sound.GetComponent<AudioSource>().Play();
    }
}
